/*
 * Protobuf-net contract with the command number 12001 at tag 1, a required config_id at tag 2 and
 * an optional quest_type at tag 3.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_QUEST_REFRESH")]
    public class CS_QUEST_REFRESH : IExtensible
    {
        
        private int _config_id;
        
        private int _quest_type;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This equals DefaultValue(12001), so tag 1 is skipped on write while the value is
        /// unchanged. The initializer supplies the value when the tag is absent on read.
        /// </summary>
        private int _cmd_id = 12001;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12001)]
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
        /// Because it is required, config_id is written even when it is zero.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="config_id", DataFormat=DataFormat.TwosComplement)]
        public int config_id
        {
            get
            {
                return this._config_id;
            }
            set
            {
                this._config_id = value;
            }
        }

        /// <summary>
        /// This field is optional with DefaultValue(0), so a quest_type of 0 is not written. Since
        /// the field also starts at 0, a reader sees 0 again. Any other value, such as 2, is sent
        /// as tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="quest_type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int quest_type
        {
            get
            {
                return this._quest_type;
            }
            set
            {
                this._quest_type = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
