/*
 * Defines a protobuf-net message from server to client carrying just its command id, which is
 * preset by the field initializer.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_HALLOW_UPGRADE_RESULT")]
    public class SC_HALLOW_UPGRADE_RESULT : ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Kept equal to DefaultValue(0x4f3f), because protobuf-net drops a matching value when
        /// writing and the reader relies on this initializer.
        /// </summary>
        private int _cmd_id = 0x4f3f;

        public SC_HALLOW_UPGRADE_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f3f)]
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
        /// Lets undeclared wire fields be stored and written back rather than discarded.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
