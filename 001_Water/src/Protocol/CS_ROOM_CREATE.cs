/*
 * Defines a protobuf-net request with a required root_room string and an optional nested
 * STRUCT_ROOM_OPTION message, plus cmd_id defaulting to 16006. The option object is serialized as
 * a length-delimited submessage inside this one.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_CREATE")]
        public class CS_ROOM_CREATE : IExtensible
        {
            private string _root_room;
            /// <summary>
            /// Left null by the constructor. A null option is not written, and on read it stays
            /// null unless field 3 is present.
            /// </summary>
            private STRUCT_ROOM_OPTION _option;

            private IExtension extensionObject;

            public CS_ROOM_CREATE()
            {
            }

            private int _cmd_id = 16006;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16006)]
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
            /// Starts as null because the constructor gives it no value, so it holds whatever the
            /// caller assigns.
            /// </summary>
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
            /// DefaultValue(null) matches the null start, so an unset option is omitted rather than
            /// sent as an empty submessage.
            /// </summary>
            [ProtoMember(3, IsRequired = false, Name = "option", DataFormat = DataFormat.Default)]
            [DefaultValue((string)null)]
            public STRUCT_ROOM_OPTION option
            {
                get
                {
                    return this._option;
                }
                set
                {
                    this._option = value;
                }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
