/*
 * Carries one reward for one role, plus the source type and id it came from, as a protobuf-net
 * message. Each private field backs a property that the serializer reads and writes under its
 * ProtoMember number. Renumbering a member therefore breaks compatibility with peers that use the
 * old numbers.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_APPLY_REWARD")]
    public class RS_APPLY_REWARD : global::ProtoBuf.IExtensible
    {
        public RS_APPLY_REWARD() {}
        
        /// <summary>
        /// Optional, with a matching DefaultValue: while it still holds 61031, protobuf-net leaves
        /// it off the wire, and a reader of this contract keeps the initializer.
        /// </summary>
        private int _cmd_id = (int)61031;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61031)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private int _role_id;
        /// <summary>
        /// IsRequired makes the serializer write role_id even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        private Protocol.S2C.STRUCT_REWARD _reward;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Protocol.S2C.STRUCT_REWARD reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private int _src_type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"src_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int src_type
        {
            get { return _src_type; }
            set { _src_type = value; }
        }
        private int _src_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"src_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int src_id
        {
            get { return _src_id; }
            set { _src_id = value; }
        }

        /// <summary>
        /// Keeps fields whose numbers this contract does not declare, creating the store on demand,
        /// so they survive a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
