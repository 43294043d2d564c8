/*
 * Protobuf-net contract that carries the command number 12202 at tag 1 and three required
 * integers: shop_id at tag 2, position at tag 3 and qty at tag 4.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_SHOP_BUY_ITEM")]
    public class CS_SHOP_BUY_ITEM : IExtensible
    {
        
        private int _shop_id;
        
        private int _position;
        
        private int _qty;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This is tied to DefaultValue(12202). Protobuf-net omits tag 1 while the two agree, and
        /// the initializer restores the value when tag 1 is absent.
        /// </summary>
        private int _cmd_id = 12202;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12202)]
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
        /// Because it is required, shop_id is written even when it is zero.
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

        /// <summary>
        /// This is written as a plain varint: a position from 0 to 127 fits in one byte, while a
        /// negative one takes ten.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="position", DataFormat=DataFormat.TwosComplement)]
        public int position
        {
            get
            {
                return this._position;
            }
            set
            {
                this._position = value;
            }
        }

        /// <summary>
        /// This is required like the two fields before it, so all three integers are present in
        /// every serialized message.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="qty", DataFormat=DataFormat.TwosComplement)]
        public int qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                this._qty = value;
            }
        }

        /// <summary>
        /// This holds data with unknown tags so it survives a round trip. The store is created on
        /// demand, only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
