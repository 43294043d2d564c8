/*
 * Protobuf-net contract with no payload beyond the command number at tag 1.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_NIUDAN_REFRESH")]
    public class CS_NIUDAN_REFRESH : IExtensible
    {
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This matches DefaultValue(12101), so an unchanged instance writes nothing for tag 1.
        /// Decoding a message without the tag leaves this value in place.
        /// </summary>
        private int _cmd_id = 12101;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12101)]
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
