/*
 * Protobuf-net contract with the command number 12301 at tag 1, a required stage_id at tag 2 and
 * an optional is_auto at tag 3.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_TRAVEL_TRY")]
    public class CS_TRAVEL_TRY : IExtensible
    {
        
        private int _stage_id;
        
        private int _is_auto;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This matches DefaultValue(12301), so tag 1 is skipped on write while the value is
        /// unchanged and is filled back in from here when absent on read.
        /// </summary>
        private int _cmd_id = 12301;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12301)]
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
        /// Because it is required, stage_id is written even when it is zero.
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

        /// <summary>
        /// This field is optional with DefaultValue(0), so an is_auto of 0 is left off the wire and
        /// reads back as 0 because the field starts there. A value of 1 is sent as tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="is_auto", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int is_auto
        {
            get
            {
                return this._is_auto;
            }
            set
            {
                this._is_auto = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
