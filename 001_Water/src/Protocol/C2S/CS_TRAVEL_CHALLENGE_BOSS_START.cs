/*
 * Protobuf-net contract made of the command number 13307 at tag 1 and a required stage_id at tag
 * 2.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_TRAVEL_CHALLENGE_BOSS_START")]
    public class CS_TRAVEL_CHALLENGE_BOSS_START : IExtensible
    {
        
        private int _stage_id;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This matches DefaultValue(13307), so an unchanged value is left off the wire. The
        /// initializer gives 13307 back when tag 1 is absent on decode.
        /// </summary>
        private int _cmd_id = 13307;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(13307)]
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
        /// Because it is required, stage_id is written even when it is zero. A value of 3, for
        /// example, is encoded in one varint byte after the tag.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="stage_id", DataFormat=DataFormat.TwosComplement)]
        public int stage_id
        {
            get
            {
                return this._stage_id;
            }
            set
            {
                this._stage_id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
