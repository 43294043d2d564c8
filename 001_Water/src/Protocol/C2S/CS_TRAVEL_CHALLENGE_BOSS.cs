/*
 * Protobuf-net contract holding the command number 13304 at tag 1 and one required stage_id at tag
 * 2.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_TRAVEL_CHALLENGE_BOSS")]
    public class CS_TRAVEL_CHALLENGE_BOSS : IExtensible
    {
        
        private int _stage_id;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This equals DefaultValue(13304), so protobuf-net omits tag 1 while the value is
        /// unchanged. A reader without tag 1 keeps 13304 from this initializer.
        /// </summary>
        private int _cmd_id = 13304;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(13304)]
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
        /// Because it is required, stage_id is always written, even at zero. It is a plain varint,
        /// so a negative value takes ten bytes.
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
