/*
 * Defines a protobuf-net server-to-client message containing only its command id, which starts at
 * the class's constant.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_TALISMAN_COAT_STAR_UP_RESULT")]
    public class SC_TALISMAN_COAT_STAR_UP_RESULT : ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Matches DefaultValue(0x4f53). An unchanged id is left off the wire and comes back from
        /// this initializer when read.
        /// </summary>
        private int _cmd_id = 0x4f53;

        public SC_TALISMAN_COAT_STAR_UP_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f53)]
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
        /// Holds fields not declared by this contract so they are written back out unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
