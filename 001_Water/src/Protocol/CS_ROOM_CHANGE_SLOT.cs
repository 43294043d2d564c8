/*
 * Defines a protobuf-net request with a repeated room_id list of ints and a required slot_idx,
 * plus cmd_id defaulting to 16004. Callers add to room_id rather than replace it, since the list
 * has no setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_CHANGE_SLOT")]
        public class CS_ROOM_CHANGE_SLOT : IExtensible
        {
            private int _slot_idx;

            private IExtension extensionObject;

            public CS_ROOM_CHANGE_SLOT()
            {
            }

            private int _cmd_id = 16004;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16004)]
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
            /// Created once and never replaced. protobuf-net adds decoded items into this list, so
            /// reading into a reused instance appends to what is already there.
            /// </summary>
            private readonly List<int> _room_id = new List<int>();

            /// <summary>
            /// Not packed, so each int is written as its own tag-2 entry; an empty list writes
            /// nothing.
            /// </summary>
            [ProtoMember(2, Name = "room_id", DataFormat = DataFormat.TwosComplement)]
            public List<int> room_id
            {
                get
                {
                    return this._room_id;
                }
            }

            /// <summary>
            /// Tag 3 is not declared in this contract, so an incoming field 3 ends up in the
            /// extension object.
            /// </summary>
            [ProtoMember(4, IsRequired = true, Name = "slot_idx", DataFormat = DataFormat.TwosComplement)]
            public int slot_idx
            {
                get
                {
                    return this._slot_idx;
                }
                set
                {
                    this._slot_idx = value;
                }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
