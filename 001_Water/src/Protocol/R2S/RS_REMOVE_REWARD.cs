/*
 * Carries a role id, a reward and its source type and id as a protobuf-net message. It uses the
 * same field numbers and types as RS_APPLY_REWARD; only the cmd_id default, 61030, differs.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_REMOVE_REWARD")]
    public class RS_REMOVE_REWARD : global::ProtoBuf.IExtensible
    {
        public RS_REMOVE_REWARD() {}
        
        /// <summary>
        /// Skipped on write while it equals 61030; a reader of this contract gets the initializer
        /// back.
        /// </summary>
        private int _cmd_id = (int)61030;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61030)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private int _role_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        /// <summary>
        /// Nested STRUCT_REWARD message, length-delimited on the wire and written on each
        /// serialization because it is required.
        /// </summary>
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
        /// <summary>
        /// Required int with TwosComplement: 0 is still written, and a negative id takes ten bytes.
        /// </summary>
        private int _src_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"src_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int src_id
        {
            get { return _src_id; }
            set { _src_id = value; }
        }

        /// <summary>
        /// Retains unknown fields so they are written out again when the message is reserialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
