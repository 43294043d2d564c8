/*
 * Defines a protobuf-net message from server to client that carries nothing but a command id,
 * which defaults to its own constant.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_HALLOW_ENCHANT_RESULT")]
    public class SC_HALLOW_ENCHANT_RESULT : ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Equal to the attribute default below. A matching value is skipped when writing, and an
        /// absent field leaves this value in place.
        /// </summary>
        private int _cmd_id = 0x4f3b;

        public SC_HALLOW_ENCHANT_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f3b)]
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
        /// Unknown fields from the wire are parked here and written back out when the message is
        /// serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
