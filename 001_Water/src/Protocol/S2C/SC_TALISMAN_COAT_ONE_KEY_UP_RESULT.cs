/*
 * Defines a protobuf-net message sent from server to client whose only declared field is the
 * command id. Unknown fields are preserved through the extension store.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_TALISMAN_COAT_ONE_KEY_UP_RESULT")]
    public class SC_TALISMAN_COAT_ONE_KEY_UP_RESULT : ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Same number as the DefaultValue attribute. protobuf-net omits the id when it still holds
        /// that value, and decoding falls back on this initializer.
        /// </summary>
        private int _cmd_id = 0x4f52;

        public SC_TALISMAN_COAT_ONE_KEY_UP_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f52)]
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
        /// Creates the unknown-field store lazily, so decoded extra fields survive being encoded
        /// again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
