/*
 * Protobuf-net contract whose only field is the command number at tag 1.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_VIP_SHOP_REFRESH")]
    public class CS_VIP_SHOP_REFRESH : IExtensible
    {
        private IExtension extensionObject;
        
        /// <summary>
        /// This equals DefaultValue(12207), so an unchanged instance serializes to an empty
        /// payload. Decoding without tag 1 keeps this value from the initializer.
        /// </summary>
        private int _cmd_id = 12207;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12207)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
