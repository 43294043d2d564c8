/*
 * Defines a protobuf-net request carrying one required root_room string, with cmd_id defaulting to
 * 16010 and omitted from the wire while unchanged.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_GET_RECOMMEND_CLUB_PLAYER")]
        public class CS_ROOM_GET_RECOMMEND_CLUB_PLAYER : IExtensible
        {
            /// <summary>
            /// Has no initializer, so it is null until the caller assigns it; the value is written
            /// as UTF-8 under tag 2.
            /// </summary>
            private string _root_room;

            private IExtension extensionObject;

            public CS_ROOM_GET_RECOMMEND_CLUB_PLAYER()
            {
            }

            /// <summary>
            /// Paired with the DefaultValue on cmd_id. Keeping both at 16010 lets a read without
            /// field 1 still produce 16010.
            /// </summary>
            private int _cmd_id = 16010;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16010)]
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

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
