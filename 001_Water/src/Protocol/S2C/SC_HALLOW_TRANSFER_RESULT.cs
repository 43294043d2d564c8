/*
 * Defines a protobuf-net server-to-client message with only a command id. Any other fields on the
 * wire land in the extension store.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_HALLOW_TRANSFER_RESULT")]
    public class SC_HALLOW_TRANSFER_RESULT : ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Same value as the DefaultValue attribute. A value equal to it is not written, and an
        /// absent field leaves this initializer.
        /// </summary>
        private int _cmd_id = 0x4f40;

        public SC_HALLOW_TRANSFER_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f40)]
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
        /// Creates the unknown-field store only when protobuf-net asks with createIfMissing set.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
