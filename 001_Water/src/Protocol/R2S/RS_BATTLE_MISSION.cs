/*
 * Reports a mission change for a list of participants as a protobuf-net message: the mission's
 * class and type, two further values and the amount of change. The participant list is filled in
 * place. The other members are required ints, written on every serialization.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_BATTLE_MiSSION")]
    public class RS_BATTLE_MiSSION : global::ProtoBuf.IExtensible
    {
        public RS_BATTLE_MiSSION() {}
        
        /// <summary>
        /// Defaults to 61032 and is left off the wire while unchanged, so a reader of this contract
        /// gets 61032 back from this initializer.
        /// </summary>
        private int _cmd_id = (int)61032;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61032)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Readonly and exposed without a setter: callers add ids to the existing list, and
        /// protobuf-net appends decoded items into it. Without IsPacked each id is written under
        /// its own tag, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _participants = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"participants", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> participants
        {
            get { return _participants; }
        }

        private int _mission_class;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mission_class", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mission_class
        {
            get { return _mission_class; }
            set { _mission_class = value; }
        }
        private int _mission_type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mission_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mission_type
        {
            get { return _mission_type; }
            set { _mission_type = value; }
        }
        private int _var1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"var1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int var1
        {
            get { return _var1; }
            set { _var1 = value; }
        }
        private int _var2;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"var2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int var2
        {
            get { return _var2; }
            set { _var2 = value; }
        }
        /// <summary>
        /// Required and TwosComplement, so a negative change such as -5 is still written, as a
        /// ten-byte varint.
        /// </summary>
        private int _change_value;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"change_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int change_value
        {
            get { return _change_value; }
            set { _change_value = value; }
        }

        /// <summary>
        /// Stores unknown fields so they are written back when the message is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
