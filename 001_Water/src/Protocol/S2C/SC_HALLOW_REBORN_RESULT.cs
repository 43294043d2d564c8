/*
 * Defines a protobuf-net server-to-client message with a command id in field 1 and a required
 * reward in field 2. It has the same layout as the other reward results in this namespace, but a
 * different id constant.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="SC_HALLOW_REBORN_RESULT")]
    public class SC_HALLOW_REBORN_RESULT : ProtoBuf.IExtensible
    {
        private STRUCT_REWARD _reward;
        private IExtension extensionObject;
        /// <summary>
        /// Must match DefaultValue(0x4f3d). protobuf-net omits the id when it equals that default,
        /// and decoding then falls back on this initializer.
        /// </summary>
        private int _cmd_id = 0x4f3d;

        public SC_HALLOW_REBORN_RESULT()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=(DataFormat.TwosComplement)), DefaultValue(0x4f3d)]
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
        /// The reward is marked required, while cmd_id is optional.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="reward", DataFormat=(DataFormat.Default))]
        public STRUCT_REWARD reward
        {
            get
            {
                return this._reward;
            }
            set
            {
                this._reward = value;
            }
        }

        /// <summary>
        /// Lazily creates the extension store that keeps undeclared fields, so a decoded copy
        /// re-encodes with them intact.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
