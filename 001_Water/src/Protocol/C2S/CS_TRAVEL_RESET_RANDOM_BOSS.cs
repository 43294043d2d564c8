/*
 * Protobuf-net contract that carries the command number 13306 at tag 1 and a required bool,
 * is_diamond, at tag 2.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_TRAVEL_RESET_RANDOM_BOSS")]
    public class CS_TRAVEL_RESET_RANDOM_BOSS : IExtensible
    {
        
        private bool _is_diamond;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This is kept equal to DefaultValue(13306), so protobuf-net omits tag 1 while the value
        /// is unchanged and the initializer restores it on read.
        /// </summary>
        private int _cmd_id = 13306;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(13306)]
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
        /// This required bool is encoded as a varint 0 or 1. Because it is required, false is sent
        /// explicitly rather than left off the wire.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="is_diamond", DataFormat=DataFormat.Default)]
        public bool is_diamond
        {
            get
            {
                return this._is_diamond;
            }
            set
            {
                this._is_diamond = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
