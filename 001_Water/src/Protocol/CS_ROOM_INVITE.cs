/*
 * Defines a protobuf-net request with required server_id and role_id ints and a required room_id
 * string on tags 2 to 4, plus cmd_id defaulting to 16007. The class only holds and serializes
 * these values; nothing here checks them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_INVITE")]
        public class CS_ROOM_INVITE : IExtensible
        {
            /// <summary>
            /// Both ints start at 0 and have no DefaultValue. Since they are required, a zero
            /// server_id or role_id is still written.
            /// </summary>
            private int _server_id;
            private int _role_id;
            private string _room_id;

            private IExtension extensionObject;

            public CS_ROOM_INVITE()
            {
            }

            private int _cmd_id = 16007;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16007)]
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
            /// TwosComplement gives a plain varint, so 300 takes two bytes, while any negative id
            /// takes ten.
            /// </summary>
            [ProtoMember(2, IsRequired = true, Name = "server_id", DataFormat = DataFormat.TwosComplement)]
            public int server_id
            {
                get
                {
                    return this._server_id;
                }
                set
                {
                    this._server_id = value;
                }
            }

            [ProtoMember(3, IsRequired = true, Name = "role_id", DataFormat = DataFormat.TwosComplement)]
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

            /// <summary>
            /// Null until the caller sets it; it is written as UTF-8 under tag 4, after the two
            /// ids.
            /// </summary>
            [ProtoMember(4, IsRequired = true, Name = "room_id", DataFormat = DataFormat.Default)]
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

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
