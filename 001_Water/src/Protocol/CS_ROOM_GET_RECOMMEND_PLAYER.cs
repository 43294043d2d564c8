/*
 * Defines a protobuf-net request with a required root_room and two optional int limits,
 * max_local_server and max_from_other_server, plus cmd_id defaulting to 16005. Each optional field
 * starts at the same number as its DefaultValue, so it is sent only when the caller changes it.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_GET_RECOMMEND_PLAYER")]
        public class CS_ROOM_GET_RECOMMEND_PLAYER : IExtensible
        {
            private string _root_room;
            /// <summary>
            /// Both initializers mirror the DefaultValue attributes of 10 and 5. A request asking
            /// for 10 and 5 therefore writes neither field, while 20 and 5 writes only tag 3.
            /// </summary>
            private int _max_local_server = 10;
            private int _max_from_other_server = 5;

            private IExtension extensionObject;

            public CS_ROOM_GET_RECOMMEND_PLAYER()
            {
            }

            private int _cmd_id = 16005;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16005)]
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
            /// A reader using this contract gets 10 back when tag 3 is absent, because the field
            /// initializer runs when protobuf-net constructs the object, before wire data is
            /// applied.
            /// </summary>
            [ProtoMember(3, IsRequired = false, Name = "max_local_server", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(10)]
            public int max_local_server
            {
                get
                {
                    return this._max_local_server;
                }
                set
                {
                    this._max_local_server = value;
                }
            }

            [ProtoMember(4, IsRequired = false, Name = "max_from_other_server", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(5)]
            public int max_from_other_server
            {
                get
                {
                    return this._max_from_other_server;
                }
                set
                {
                    this._max_from_other_server = value;
                }
            }

            /// <summary>
            /// Stores unrecognised fields so they round-trip.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
