/*
 * Sends updated battle stage info for a room to its participants as a protobuf-net message. The
 * stage type and the nested stage_info are required and always written. stage_id, battle_id and
 * room_id are optional and fall back to their initializers when absent. A reader therefore sees -1
 * or an empty string whenever the sender left them at those values.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_BATTLE_STAGE_INFO_UPDATE")]
    public class RS_BATTLE_STAGE_INFO_UPDATE : global::ProtoBuf.IExtensible
    {
        public RS_BATTLE_STAGE_INFO_UPDATE() {}
        
        /// <summary>
        /// Left off the wire while it still equals 61020.
        /// </summary>
        private int _cmd_id = (int)61020;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61020)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// An enum written as its integer value under TwosComplement; required, so it is written
        /// whatever its value.
        /// </summary>
        private Protocol.S2C.ENUM_RoomType _stage_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stage_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Protocol.S2C.ENUM_RoomType stage_type
        {
            get { return _stage_type; }
            set { _stage_type = value; }
        }
        /// <summary>
        /// Defaults to -1 and is skipped while it equals -1, which also avoids the ten-byte varint
        /// that TwosComplement would spend on -1.
        /// </summary>
        private int _stage_id = (int)-1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)-1)]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        private int _battle_id = (int)-1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battle_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)-1)]
        public int battle_id
        {
            get { return _battle_id; }
            set { _battle_id = value; }
        }
        /// <summary>
        /// Skipped on the wire while empty; a reader keeps this empty-string initializer.
        /// </summary>
        private string _room_id = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        /// <summary>
        /// Filled in place through the getter; each id gets its own tag because the list is not
        /// packed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _participants = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"participants", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> participants
        {
            get { return _participants; }
        }

        /// <summary>
        /// Nested message, written as a length-delimited sub-message on each serialization.
        /// </summary>
        private Protocol.S2C.STRUCT_BATTLE_STAGE_INFO _stage_info;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"stage_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Protocol.S2C.STRUCT_BATTLE_STAGE_INFO stage_info
        {
            get { return _stage_info; }
            set { _stage_info = value; }
        }

        /// <summary>
        /// Preserves unknown fields across a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
