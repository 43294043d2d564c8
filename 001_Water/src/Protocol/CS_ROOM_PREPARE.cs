/*
 * Defines a protobuf-net request carrying a required room_id string, with cmd_id defaulting to
 * 16003.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_PREPARE")]
        public class CS_ROOM_PREPARE : IExtensible
        {
            /// <summary>
            /// Written under tag 2 as UTF-8. It has no initializer, so it is null until assigned.
            /// </summary>
            private string _room_id;

            private IExtension extensionObject;

            public CS_ROOM_PREPARE()
            {
            }

            /// <summary>
            /// Kept equal to the DefaultValue attribute. protobuf-net skips a cmd_id of 16003 on
            /// write, and the initializer supplies it again on read.
            /// </summary>
            private int _cmd_id = 16003;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16003)]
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
            /// Unknown fields are held here and written back when the object is serialized again.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
