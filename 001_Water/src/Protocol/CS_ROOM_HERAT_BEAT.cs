/*
 * Defines a protobuf-net request that names a room by a required room_id string, with cmd_id
 * defaulting to 16020 and written only when changed.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_HERAT_BEAT")]
        public class CS_ROOM_HERAT_BEAT : IExtensible
        {
            /// <summary>
            /// Null until assigned. It is a string here, unlike the int list of the same name in
            /// the slot-change request.
            /// </summary>
            private string _room_id;

            private IExtension extensionObject;

            public CS_ROOM_HERAT_BEAT()
            {
            }

            private int _cmd_id = 16020;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16020)]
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

            /// <summary>
            /// Encoded as a UTF-8 length-delimited field under tag 2.
            /// </summary>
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
            /// Gives protobuf-net the unknown-field store, created lazily.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
