/*
 * Protobuf-net contract that pairs the command number 12200 at tag 1 with a single required
 * shop_id at tag 2.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_SHOP_REFRESH")]
    public class CS_SHOP_REFRESH : IExtensible
    {
        
        private int _shop_id;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This is kept equal to DefaultValue(12200), so tag 1 is not written while the value is
        /// unchanged. This initializer fills the value back in when the tag is missing on read.
        /// </summary>
        private int _cmd_id = 12200;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12200)]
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
        /// Because it is required, a shop_id of 0 is still sent rather than omitted.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="shop_id", DataFormat=DataFormat.TwosComplement)]
        public int shop_id
        {
            get
            {
                return this._shop_id;
            }
            set
            {
                this._shop_id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
