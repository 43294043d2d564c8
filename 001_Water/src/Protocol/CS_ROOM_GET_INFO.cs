/*
 * Defines a protobuf-net request addressed by a required root_room string, with optional depth and
 * is_simple ints and a cmd_id defaulting to 16000. The optional members carry DefaultValue
 * attributes equal to their initializers, so a freshly built request writes only root_room.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_GET_INFO")]
        public class CS_ROOM_GET_INFO : IExtensible
        {
            private string _root_room;
            private int _is_simple;

            private IExtension extensionObject;

            public CS_ROOM_GET_INFO()
            {
            }

            private int _cmd_id = 16000;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16000)]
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
            /// Starts at 1 to match its DefaultValue. A request that leaves depth at 1 omits field
            /// 3, while a depth of 2 writes it.
            /// </summary>
            private int _depth = 1;

            [ProtoMember(3, IsRequired = false, Name = "depth", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(1)]
            public int depth
            {
                get
                {
                    return this._depth;
                }
                set
                {
                    this._depth = value;
                }
            }

            /// <summary>
            /// With a default of 0, setting is_simple to 0 leaves field 4 off the wire, and any
            /// nonzero value is written as a varint.
            /// </summary>
            [ProtoMember(4, IsRequired = false, Name = "is_simple", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(0)]
            public int is_simple
            {
                get
                {
                    return this._is_simple;
                }
                set
                {
                    this._is_simple = value;
                }
            }

            /// <summary>
            /// Unknown fields read into this object are kept in the lazily created extension and
            /// written back on reserialization.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
