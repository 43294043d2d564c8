/*
 * Protobuf-net contract that carries the command number 12205 at tag 1 and two required integers,
 * id at tag 2 and version at tag 3.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_VIP_SHOP_GM_PAY")]
    public class CS_VIP_SHOP_GM_PAY : IExtensible
    {
        
        private int _id;
        
        private int _version;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This is kept equal to DefaultValue(12205), so tag 1 is omitted while the value is
        /// unchanged and is refilled from here on decode.
        /// </summary>
        private int _cmd_id = 12205;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12205)]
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
        /// This is required and encoded as a plain varint, so a version of 0 is still sent. A value
        /// of 300, for example, needs two bytes.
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
