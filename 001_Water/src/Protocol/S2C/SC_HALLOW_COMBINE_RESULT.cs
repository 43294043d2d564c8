/*
 * Defines a server-to-client protobuf-net message that reports a result with one reward. Field 1
 * carries the command id and field 2 carries the reward.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_HALLOW_COMBINE_RESULT")]
    public class SC_HALLOW_COMBINE_RESULT : ProtoBuf.IExtensible
    {
        private STRUCT_REWARD _reward;
        private IExtension extensionObject;
        /// <summary>
        /// Must stay equal to the DefaultValue on cmd_id. protobuf-net leaves out a value that
        /// matches that default when writing, and a reader that finds field 1 absent keeps this
        /// initializer.
        /// </summary>
        private int _cmd_id = 0x4f41;

        public SC_HALLOW_COMBINE_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f41)]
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
        /// Marked required in the contract, unlike cmd_id, which is optional.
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
        /// Gives protobuf-net a lazily created store for fields this contract does not declare, so
        /// unknown fields read from the wire are kept when the message is written again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
