/*
 * Protobuf-net contract with the command number 13305 at tag 1 and one required boss_uid at tag 2.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_TRAVEL_RANDOM_BOSS")]
    public class CS_TRAVEL_RANDOM_BOSS : IExtensible
    {
        
        private int _boss_uid;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This matches DefaultValue(13305), so tag 1 is omitted while the value is unchanged.
        /// Decoding without the tag leaves 13305 in place.
        /// </summary>
        private int _cmd_id = 13305;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(13305)]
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
        /// Because it is required, boss_uid is written even when it is zero. As a varint, 100 fits
        /// in one byte and 200 needs two.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="boss_uid", DataFormat=DataFormat.TwosComplement)]
        public int boss_uid
        {
            get
            {
                return this._boss_uid;
            }
            set
            {
                this._boss_uid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
