/*
 * Protobuf-net contract that carries the command number 12100 at tag 1 and two required integers,
 * toy_id at tag 2 and times at tag 3.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_NIUDAN_DRAW")]
    public class CS_NIUDAN_DRAW : IExtensible
    {
        
        private int _toy_id;
        
        private int _times;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This value is kept equal to the DefaultValue, so tag 1 is omitted while it is unchanged.
        /// A decoded message that lacks the tag still reads 12100.
        /// </summary>
        private int _cmd_id = 12100;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12100)]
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

        [ProtoMember(2, IsRequired=true, Name="toy_id", DataFormat=DataFormat.TwosComplement)]
        public int toy_id
        {
            get
            {
                return this._toy_id;
            }
            set
            {
                this._toy_id = value;
            }
        }

        /// <summary>
        /// Because it is required, times is written even when it is zero. As a plain varint, a
        /// value such as 10 takes one byte after its tag, while a negative value takes ten.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="times", DataFormat=DataFormat.TwosComplement)]
        public int times
        {
            get
            {
                return this._times;
            }
            set
            {
                this._times = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
