/*
 * Protobuf-net contract made of the command number 12209 at tag 1 and a required vip_lv at tag 2.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_VIP_GET_GIFT")]
    public class CS_VIP_GET_GIFT : IExtensible
    {
        
        private int _vip_lv;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This equals DefaultValue(12209), so protobuf-net leaves tag 1 out while the value is
        /// unchanged, and the initializer supplies it when the tag is missing on read.
        /// </summary>
        private int _cmd_id = 12209;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12209)]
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
        /// Because it is required, vip_lv is written even at zero. A negative value would take ten
        /// varint bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="vip_lv", DataFormat=DataFormat.TwosComplement)]
        public int vip_lv
        {
            get
            {
                return this._vip_lv;
            }
            set
            {
                this._vip_lv = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
