/*
 * Protobuf-net contract with the command number 12210 at tag 1 and a required vip_lv at tag 2.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_VIP_GET_DAILY_GIFT")]
    public class CS_VIP_GET_DAILY_GIFT : IExtensible
    {
        
        private int _vip_lv;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This matches DefaultValue(12210), so an unchanged value is not written. Decoding a
        /// message without tag 1 leaves this initializer in effect.
        /// </summary>
        private int _cmd_id = 12210;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12210)]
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
        /// Because it is required, vip_lv is sent even when it is zero. A level such as 12 fits in
        /// one varint byte after the tag.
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
