/*
 * Protobuf-net contract that sends the command number 12000 at tag 1 with two required integers,
 * config_id at tag 2 and quest_id at tag 3.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_QUEST_GET_REWARD")]
    public class CS_QUEST_GET_REWARD : IExtensible
    {
        
        private int _config_id;
        
        private int _quest_id;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This is the same number as the DefaultValue below. Protobuf-net omits tag 1 while the
        /// two agree, and the initializer supplies the value again on decode.
        /// </summary>
        private int _cmd_id = 12000;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12000)]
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
        /// Required members are written even at zero, so config_id and quest_id appear in every
        /// serialized message.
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

        [ProtoMember(3, IsRequired=true, Name="quest_id", DataFormat=DataFormat.TwosComplement)]
        public int quest_id
        {
            get
            {
                return this._quest_id;
            }
            set
            {
                this._quest_id = value;
            }
        }

        /// <summary>
        /// Protobuf-net stores fields with unknown tags on this instance and writes them back out.
        /// The store is allocated only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
