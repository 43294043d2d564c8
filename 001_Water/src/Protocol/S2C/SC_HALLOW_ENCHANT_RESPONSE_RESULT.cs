/*
 * Defines a protobuf-net server-to-client message whose only declared content is its command id in
 * field 1. It still keeps any undeclared fields through the extension store.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_HALLOW_ENCHANT_RESPONSE_RESULT")]
    public class SC_HALLOW_ENCHANT_RESPONSE_RESULT : ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Matches the DefaultValue on cmd_id, so an unchanged id is left off the wire and restored
        /// from here on read.
        /// </summary>
        private int _cmd_id = 0x4f3c;

        public SC_HALLOW_ENCHANT_RESPONSE_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f3c)]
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
        /// Supplies the unknown-field store on demand so extra fields survive a decode followed by
        /// an encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
