/*
 * Protobuf-net contract with the command number 12201 at tag 1 and one required shop_id at tag 2.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_SHOP_PLAYER_REFRESH")]
    public class CS_SHOP_PLAYER_REFRESH : IExtensible
    {
        
        private int _shop_id;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This matches DefaultValue(12201), so protobuf-net leaves tag 1 out while the value is
        /// unchanged. A reader that finds no tag 1 keeps 12201.
        /// </summary>
        private int _cmd_id = 12201;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12201)]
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
        /// Because it is required, shop_id is written even when it is zero. As a varint, 5 costs
        /// one byte and a negative value costs ten.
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
