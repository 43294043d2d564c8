/*
 * Defines a protobuf-net request with the same shape as the prepare request (one required room_id
 * string), but with cmd_id defaulting to 16009.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_UNPERARE")]
        public class CS_ROOM_UNPERARE : IExtensible
        {
            /// <summary>
            /// Null until assigned; written as UTF-8 under tag 2.
            /// </summary>
            private string _room_id;

            private IExtension extensionObject;

            public CS_ROOM_UNPERARE()
            {
            }

            /// <summary>
            /// Must stay equal to the DefaultValue attribute. If they differed, a cmd_id equal to
            /// the attribute would be skipped and read back as this initializer.
            /// </summary>
            private int _cmd_id = 16009;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16009)]
            public int cmd_id
            {
                get
                {
                    return this._cmd_id;
                }
                set
                {
                    this._cmd_id = value;
                }
            }

            [ProtoMember(2, IsRequired = true, Name = "room_id", DataFormat = DataFormat.Default)]
            public string room_id
            {
                get
                {
                    return this._room_id;
                }
                set
                {
                    this._room_id = value;
                }
            }

            /// <summary>
            /// Keeps unrecognised fields so they round-trip.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
