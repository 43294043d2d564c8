/*
 * Protobuf-net contract with the command number 13303 at tag 1, a required stage_id at tag 2 and a
 * repeated integer list, choice, at tag 3.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_TRAVEL_EVENT_RESPONSE")]
    public class CS_TRAVEL_EVENT_RESPONSE : IExtensible
    {
        
        private int _stage_id;

        /// <summary>
        /// The list is readonly and created here, so choice is never null. Protobuf-net adds
        /// decoded items to this list instead of replacing it, so decoding into an existing
        /// instance appends to what is already there.
        /// </summary>
        private readonly List<int> _choice = new List<int>();
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This matches DefaultValue(13303), so tag 1 is skipped on write while the value is
        /// unchanged and is restored from here on read.
        /// </summary>
        private int _cmd_id = 13303;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(13303)]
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
        /// There is no IsPacked, so each element is written with its own tag 3, in list order. For
        /// example, [1, 3] gives two tag-3 entries, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(3, Name="choice", DataFormat=DataFormat.TwosComplement)]
        public List<int> choice
        {
            get
            {
                return this._choice;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
