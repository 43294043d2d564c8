/*
 * Defines a protobuf-net request with a required room_id string, an optional nested
 * STRUCT_PLAYER_SNAPSHOT under role_info, and a required int response, plus cmd_id defaulting to
 * 16011. The snapshot, when present, is written as a length-delimited submessage using its own
 * contract.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_PRIVATE_INVITATION_RESPONSE")]
        public class CS_ROOM_PRIVATE_INVITATION_RESPONSE : IExtensible
        {
            private string _room_id;
            /// <summary>
            /// Null by default. DefaultValue(null) means protobuf-net leaves tag 3 out entirely
            /// when no snapshot is attached.
            /// </summary>
            private STRUCT_PLAYER_SNAPSHOT _role_info;
            /// <summary>
            /// Starts at 0 and is required, so a response of 0 is still written as tag 4 rather
            /// than dropped.
            /// </summary>
            private int _response;

            private IExtension extensionObject;

            public CS_ROOM_PRIVATE_INVITATION_RESPONSE()
            {
            }

            private int _cmd_id = 16011;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16011)]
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

            [ProtoMember(3, IsRequired = false, Name = "role_info", DataFormat = DataFormat.Default)]
            [DefaultValue((string)null)]
            public STRUCT_PLAYER_SNAPSHOT role_info
            {
                get
                {
                    return this._role_info;
                }
                set
                {
                    this._role_info = value;
                }
            }

            /// <summary>
            /// Declared after role_info and numbered 4, so on the wire it follows the optional
            /// snapshot whether or not that is present.
            /// </summary>
            [ProtoMember(4, IsRequired = true, Name = "response", DataFormat = DataFormat.TwosComplement)]
            public int response
            {
                get
                {
                    return this._response;
                }
                set
                {
                    this._response = value;
                }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
