/*
 * Carries, for one role, a list of box ids, an is_in_battle int and a boss object id as a
 * protobuf-net message. box_ids is declared before role_id but is numbered 3. On the wire it
 * therefore sits between role_id (2) and is_in_battle (4).
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_WILD_BOSS_AWARD")]
    public class RS_WILD_BOSS_AWARD : global::ProtoBuf.IExtensible
    {
        public RS_WILD_BOSS_AWARD() {}
        
        /// <summary>
        /// Skipped on write while it equals 61040.
        /// </summary>
        private int _cmd_id = (int)61040;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61040)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Filled in place; each id gets its own tag since the list is not packed, and nothing is
        /// written when it is empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _box_ids = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"box_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> box_ids
        {
            get { return _box_ids; }
        }

        private int _role_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        /// <summary>
        /// Sent as an int, not a bool; it is required, so 0 is written too.
        /// </summary>
        private int _is_in_battle;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"is_in_battle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int is_in_battle
        {
            get { return _is_in_battle; }
            set { _is_in_battle = value; }
        }
        private int _boss_obj_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"boss_obj_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int boss_obj_id
        {
            get { return _boss_obj_id; }
            set { _boss_obj_id = value; }
        }

        /// <summary>
        /// Holds unknown fields so they survive reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
