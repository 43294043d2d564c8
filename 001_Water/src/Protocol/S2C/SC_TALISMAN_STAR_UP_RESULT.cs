/*
 * Defines a protobuf-net message from server to client whose only declared content is the command
 * id, which defaults to this class's constant.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_TALISMAN_STAR_UP_RESULT")]
    public class SC_TALISMAN_STAR_UP_RESULT : ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Must match DefaultValue(0x4f4f). An id equal to it is skipped on write and restored from
        /// this initializer on read.
        /// </summary>
        private int _cmd_id = 0x4f4f;

        public SC_TALISMAN_STAR_UP_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f4f)]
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
        /// Supplies the store for undeclared fields on demand so they are not dropped.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
