/*
 * Defines a protobuf-net server-to-client message holding only a command id in field 1. The id
 * defaults to this class's own constant.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_TALISMAN_ADV_RESULT")]
    public class SC_TALISMAN_ADV_RESULT : ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Has to equal the DefaultValue on cmd_id. An equal value is skipped on write and restored
        /// from here on read.
        /// </summary>
        private int _cmd_id = 0x4f4d;

        public SC_TALISMAN_ADV_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f4d)]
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
        /// Gives protobuf-net a place to keep fields this contract does not declare.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
