/*
 * Defines a protobuf-net message from server to client that declares only the command id in field
 * 1.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_TALISMAN_COAT_UP_RESULT")]
    public class SC_TALISMAN_COAT_UP_RESULT : ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Kept equal to the DefaultValue on cmd_id, because protobuf-net omits a matching value
        /// and a reader then keeps this initializer.
        /// </summary>
        private int _cmd_id = 0x4f51;

        public SC_TALISMAN_COAT_UP_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f51)]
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
        /// Unknown wire fields are stored here, created only when createIfMissing is true, so they
        /// survive re-serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
