/*
 * Defines a protobuf-net server-to-client message that carries a list of talisman entries in field
 * 2 next to the command id in field 1. The list is created with the object and filled in place
 * when decoding.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_TALISMAN_INFO_ADD_UPDATE")]
    public class SC_TALISMAN_INFO_ADD_UPDATE : ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Equal to the DefaultValue below. A matching id is not written, and the reader gets it
        /// back from this initializer.
        /// </summary>
        private int _cmd_id = 0x4f50;
        /// <summary>
        /// Readonly with no setter, so protobuf-net appends each decoded entry to this same list in
        /// wire order.
        /// </summary>
        private readonly List<STRUCT_TALISMAN_INFO> _talismans = new List<STRUCT_TALISMAN_INFO>();

        public SC_TALISMAN_INFO_ADD_UPDATE()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f50)]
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
        /// Repeated field where each entry is written under tag 2 as a nested, length-delimited
        /// message. An empty list writes nothing for this field.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name="talismans", DataFormat=(DataFormat.Default))]
        public List<STRUCT_TALISMAN_INFO> talismans
        {
            get
            {
                return this._talismans;
            }
        }

        /// <summary>
        /// Keeps fields that are not declared here so they survive a decode and re-encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
