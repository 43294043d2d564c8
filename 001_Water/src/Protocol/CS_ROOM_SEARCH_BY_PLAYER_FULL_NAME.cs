/*
 * Defines a protobuf-net request with a required root_room string and three optional fields
 * (role_id, server_type and target_full_name), plus cmd_id defaulting to 16021. Tag numbers do not
 * follow the order of the field declarations: role_id is 2, server_type 3, root_room 4 and
 * target_full_name 5. protobuf-net writes them in that numeric order.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_SEARCH_BY_PLAYER_FULL_NAME")]
        public class CS_ROOM_SEARCH_BY_PLAYER_FULL_NAME : IExtensible
        {
            private int _role_id;
            private string _root_room;
            /// <summary>
            /// Starts at 4, matching DefaultValue(4). A search left at 4 omits tag 3, while a value
            /// of 5 writes it.
            /// </summary>
            private int _server_type = 4;
            /// <summary>
            /// The initializer matches DefaultValue(""), so the name is sent only after it is given
            /// another value.
            /// </summary>
            private string _target_full_name = string.Empty;

            private IExtension extensionObject;

            public CS_ROOM_SEARCH_BY_PLAYER_FULL_NAME()
            {
            }

            private int _cmd_id = 16021;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16021)]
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
            /// Optional with a default of 0, so a role_id of 0 is not sent, and a reader using this
            /// contract gets 0 back from the unset field.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = "role_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(0)]
            public int role_id
            {
                get
                {
                    return this._role_id;
                }
                set
                {
                    this._role_id = value;
                }
            }

            [ProtoMember(3, IsRequired = false, Name = "server_type", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(4)]
            public int server_type
            {
                get
                {
                    return this._server_type;
                }
                set
                {
                    this._server_type = value;
                }
            }

            [ProtoMember(4, IsRequired = true, Name = "root_room", DataFormat = DataFormat.Default)]
            public string root_room
            {
                get
                {
                    return this._root_room;
                }
                set
                {
                    this._root_room = value;
                }
            }

            /// <summary>
            /// Encoded as UTF-8 under tag 5, after root_room.
            /// </summary>
            [ProtoMember(5, IsRequired = false, Name = "target_full_name", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string target_full_name
            {
                get
                {
                    return this._target_full_name;
                }
                set
                {
                    this._target_full_name = value;
                }
            }

            /// <summary>
            /// Keeps unknown fields so they round-trip.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
