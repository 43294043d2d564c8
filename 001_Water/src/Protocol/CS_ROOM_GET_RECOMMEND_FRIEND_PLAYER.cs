/*
 * Defines a protobuf-net request with the same shape as the club-player recommendation request
 * (one required root_room), but with cmd_id defaulting to 16012.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_GET_RECOMMEND_FRIEND_PLAYER")]
        public class CS_ROOM_GET_RECOMMEND_FRIEND_PLAYER : IExtensible
        {
            /// <summary>
            /// Null until set; protobuf-net encodes the string as UTF-8 bytes under tag 2.
            /// </summary>
            private string _root_room;

            private IExtension extensionObject;

            public CS_ROOM_GET_RECOMMEND_FRIEND_PLAYER()
            {
            }

            /// <summary>
            /// Equal to the DefaultValue attribute, so the serialized message holds no tag-1 entry
            /// unless cmd_id is changed.
            /// </summary>
            private int _cmd_id = 16012;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16012)]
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

            [ProtoMember(2, IsRequired = true, Name = "root_room", DataFormat = DataFormat.Default)]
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
            /// Exposes the unknown-field store to protobuf-net, creating it only when asked to.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
