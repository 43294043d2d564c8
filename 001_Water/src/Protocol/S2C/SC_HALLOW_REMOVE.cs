/*
 * Defines a protobuf-net message from server to client that lists integer uids under field 2, next
 * to a command id in field 1. The list exists from construction and is only filled, never swapped.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_HALLOW_REMOVE")]
    public class SC_HALLOW_REMOVE : ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        private int _cmd_id = 0x4f42;
        /// <summary>
        /// Readonly and exposed without a setter, so protobuf-net appends decoded ids to this
        /// instance. They arrive in wire order, and duplicates are kept.
        /// </summary>
        private readonly List<int> _uids = new List<int>();

        public SC_HALLOW_REMOVE()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f42)]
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
        /// A repeated field without IsPacked, so each id is written with its own tag as a plain
        /// varint. An empty list writes nothing for field 2.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name="uids", DataFormat=(DataFormat.TwosComplement))]
        public List<int> uids
        {
            get
            {
                return this._uids;
            }
        }

        /// <summary>
        /// Keeps fields that are not declared here so they are not lost on re-serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
