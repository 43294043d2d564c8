/*
 * Defines a protobuf-net request carrying a required room_id string, with cmd_id defaulting to
 * 16002 and written only when changed.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_START")]
        public class CS_ROOM_START : IExtensible
        {
            /// <summary>
            /// The constructor leaves this null, so it holds only what the caller assigns.
            /// </summary>
            private string _room_id;

            private IExtension extensionObject;

            public CS_ROOM_START()
            {
            }

            /// <summary>
            /// Equal to the DefaultValue attribute, so an unchanged cmd_id produces no tag-1 entry
            /// and is restored from here on read.
            /// </summary>
            private int _cmd_id = 16002;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16002)]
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
            /// Returns the unknown-field store, creating it only when createIfMissing is true.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
