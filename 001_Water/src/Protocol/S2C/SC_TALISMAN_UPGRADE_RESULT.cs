/*
 * Defines a protobuf-net server-to-client message that reports a success flag in field 2 along
 * with its command id in field 1. The flag is false until it is set or decoded.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_TALISMAN_UPGRADE_RESULT")]
    public class SC_TALISMAN_UPGRADE_RESULT : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as false, which is also the value a decoded message holds if field 2 never
        /// arrives.
        /// </summary>
        private bool _succ;
        private IExtension extensionObject;
        /// <summary>
        /// Kept equal to the DefaultValue on cmd_id, because protobuf-net drops a matching id on
        /// write and decoding falls back on this value.
        /// </summary>
        private int _cmd_id = 0x4f4c;

        public SC_TALISMAN_UPGRADE_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f4c)]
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
        /// Required, so the flag is written even when false, which protobuf-net would otherwise
        /// omit as a default.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="succ", DataFormat=(DataFormat.Default))]
        public bool succ
        {
            get
            {
                return this._succ;
            }
            set
            {
                this._succ = value;
            }
        }

        /// <summary>
        /// Holds undeclared wire fields so a re-encoded message keeps them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
