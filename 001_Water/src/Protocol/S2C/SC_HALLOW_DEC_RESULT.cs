/*
 * Defines a protobuf-net message sent from server to client that pairs a command id in field 1
 * with one reward in field 2. The id arrives already set because of its initializer.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_HALLOW_DEC_RESULT")]
    public class SC_HALLOW_DEC_RESULT : ProtoBuf.IExtensible
    {
        private STRUCT_REWARD _reward;
        private IExtension extensionObject;
        /// <summary>
        /// Kept identical to the DefaultValue below. When the id equals that value it is not
        /// written, and the receiving side gets it back from this initializer.
        /// </summary>
        private int _cmd_id = 0x4f3e;

        public SC_HALLOW_DEC_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f3e)]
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
        /// Required field 2, so the contract does not list it as optional.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="reward", DataFormat=(DataFormat.Default))]
        public STRUCT_REWARD reward
        {
            get
            {
                return this._reward;
            }
            set
            {
                this._reward = value;
            }
        }

        /// <summary>
        /// Holds wire fields that are not declared here, created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
