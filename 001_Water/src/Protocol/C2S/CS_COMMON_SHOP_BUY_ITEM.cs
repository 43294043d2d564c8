/*
 * Protobuf-net contract for a three-field message: cmd_id at tag 1 holds 12204 unless changed, and
 * id at tag 2 and qty at tag 3 are required integers the caller fills in before serializing.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_COMMON_SHOP_BUY_ITEM")]
    public class CS_COMMON_SHOP_BUY_ITEM : IExtensible
    {
        
        private int _id;
        
        private int _qty;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// The initializer equals the DefaultValue on cmd_id, so protobuf-net skips tag 1 while the
        /// value stays 12204. A reader that finds no tag 1 keeps this same number.
        /// </summary>
        private int _cmd_id = 12204;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12204)]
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
        /// Because it is required, id is written even when it is zero. It is encoded as a plain
        /// varint, so a negative id costs ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="qty", DataFormat=DataFormat.TwosComplement)]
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
        /// Protobuf-net keeps fields with unknown tags here so they survive a read followed by a
        /// write. The store is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
