/*
 * Protobuf-net contract with the command number 12206 at tag 1 and two required integers, id at
 * tag 2 and version at tag 3, in the same layout as the 12205 message.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_VIP_SHOP_IS_AVALIABLE")]
    public class CS_VIP_SHOP_IS_AVALIABLE : IExtensible
    {
        
        private int _id;
        
        private int _version;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This matches DefaultValue(12206), so protobuf-net skips tag 1 while the value is
        /// unchanged. A reader without the tag keeps 12206.
        /// </summary>
        private int _cmd_id = 12206;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12206)]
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
        /// Because it is required, id is written even when it is zero.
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

        /// <summary>
        /// This is required, so version is always on the wire. As a varint, values up to 127 take
        /// one byte and negatives take ten.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="version", DataFormat=DataFormat.TwosComplement)]
        public int version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
