/*
 * Protobuf-net contract that pairs the command number 12208 at tag 1 with one required card_id at
 * tag 2.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_VIP_GET_DAILY_CARD_AWARD")]
    public class CS_VIP_GET_DAILY_CARD_AWARD : IExtensible
    {
        
        private int _card_id;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This equals DefaultValue(12208), so protobuf-net omits tag 1 while the value is
        /// unchanged. A reader without tag 1 keeps 12208 from this initializer.
        /// </summary>
        private int _cmd_id = 12208;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12208)]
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
        /// Because it is required, card_id is written even when it is zero. It is a plain varint,
        /// so a negative value costs ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="card_id", DataFormat=DataFormat.TwosComplement)]
        public int card_id
        {
            get
            {
                return this._card_id;
            }
            set
            {
                this._card_id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
