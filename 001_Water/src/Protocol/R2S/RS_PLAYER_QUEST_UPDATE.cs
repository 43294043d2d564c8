/*
 * Reports a change to one quest for a list of participants as a protobuf-net message. quest and
 * change_value are required and always written. var1 and var2 are optional with a default of 0, so
 * zeros cost no bytes and a reader sees 0 when they are absent.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_PLAYER_QUEST_UPDATE")]
    public class RS_PLAYER_QUEST_UPDATE : global::ProtoBuf.IExtensible
    {
        public RS_PLAYER_QUEST_UPDATE() {}
        
        /// <summary>
        /// Left off the wire while it equals 61034, and restored from this initializer on read.
        /// </summary>
        private int _cmd_id = (int)61034;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61034)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Callers fill this existing list; protobuf-net appends decoded ids into it, one tag per
        /// id since the list is not packed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _participants = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"participants", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> participants
        {
            get { return _participants; }
        }

        private int _quest;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int quest
        {
            get { return _quest; }
            set { _quest = value; }
        }
        private int _change_value;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"change_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int change_value
        {
            get { return _change_value; }
            set { _change_value = value; }
        }
        /// <summary>
        /// default here is 0, matching the DefaultValue attribute. The two must agree, or a value
        /// the sender skipped would read back as something else.
        /// </summary>
        private int _var1 = default;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"var1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int var1
        {
            get { return _var1; }
            set { _var1 = value; }
        }
        private int _var2 = default;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"var2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int var2
        {
            get { return _var2; }
            set { _var2 = value; }
        }

        /// <summary>
        /// Keeps unknown fields for a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
