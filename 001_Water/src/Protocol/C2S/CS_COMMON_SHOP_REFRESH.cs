/*
 * Protobuf-net contract whose only field is the command number at tag 1.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_COMMON_SHOP_REFRESH")]
    public class CS_COMMON_SHOP_REFRESH : IExtensible
    {
        private IExtension extensionObject;
        
        /// <summary>
        /// Matching DefaultValue(12203) lets protobuf-net leave tag 1 out while the value is
        /// unchanged, so a default instance serializes to an empty payload. A reader that finds no
        /// tag keeps 12203 from this initializer.
        /// </summary>
        private int _cmd_id = 12203;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12203)]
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
