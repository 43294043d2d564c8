/*
 * Carries a room's stage type plus optional stage and battle ids as a protobuf-net message, and
 * declares a nested Status enum. The fields mirror the first members of
 * RS_BATTLE_STAGE_INFO_UPDATE, with the same numbers and defaults. It has no room id, participants
 * or stage info.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_ROOM_STATUS_UPDATE")]
    public class RS_ROOM_STATUS_UPDATE : global::ProtoBuf.IExtensible
    {
        public RS_ROOM_STATUS_UPDATE() {}
        
        /// <summary>
        /// Left off the wire while it equals 61010.
        /// </summary>
        private int _cmd_id = (int)61010;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61010)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Required enum, written as its integer value.
        /// </summary>
        private Protocol.S2C.ENUM_RoomType _stage_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stage_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Protocol.S2C.ENUM_RoomType stage_type
        {
            get { return _stage_type; }
            set { _stage_type = value; }
        }
        /// <summary>
        /// Defaults to -1 and is skipped while it is -1; a value such as 7 is written as a one-byte
        /// varint after its tag.
        /// </summary>
        private int _stage_id = (int)-1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)-1)]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        /// <summary>
        /// Same rule as stage_id: -1 stays off the wire, and a reader gets -1 back from the
        /// initializer.
        /// </summary>
        private int _battle_id = (int)-1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battle_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)-1)]
        public int battle_id
        {
            get { return _battle_id; }
            set { _battle_id = value; }
        }

        /// <summary>
        /// Wire values start at 1, so the enum has no member for 0.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Status")]
        public enum Status
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"CREATED", Value=1)]
            CREATED = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED", Value=2)]
            FAILED = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"CLOSE", Value=3)]
            CLOSE = 3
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
