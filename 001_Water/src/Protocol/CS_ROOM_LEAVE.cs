/*
 * Defines a protobuf-net request carrying a required room_id string, with cmd_id defaulting to
 * 16008 and omitted while unchanged.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_LEAVE")]
        public class CS_ROOM_LEAVE : IExtensible
        {
            /// <summary>
            /// Null until set, because the constructor assigns nothing.
            /// </summary>
            private string _room_id;

            private IExtension extensionObject;

            public CS_ROOM_LEAVE()
            {
            }

            /// <summary>
            /// Matches the DefaultValue below, so a reader with this contract restores 16008 when
            /// tag 1 is missing.
            /// </summary>
            private int _cmd_id = 16008;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16008)]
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
            /// Lets protobuf-net keep fields this contract does not declare, creating the store on
            /// first need.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
