/*
 * Carries a room's string id, a reason from the nested CloseReason enum and the participants as a
 * protobuf-net message. The room id is required, while the reason is optional and defaults to
 * ERROR. A sender that leaves the reason unset and one that sets ERROR produce the same bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_ROOM_CLOSE")]
    public class RS_ROOM_CLOSE : global::ProtoBuf.IExtensible
    {
        public RS_ROOM_CLOSE() {}
        
        /// <summary>
        /// Skipped on write while it equals 61008.
        /// </summary>
        private int _cmd_id = (int)61008;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61008)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Required string, written as length-delimited UTF-8.
        /// </summary>
        private string _room_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        /// <summary>
        /// The default is ERROR (1), not LEADER_LEAVE (0). ERROR is left off the wire while
        /// LEADER_LEAVE is written as the varint 0, and a reader that finds no field gets ERROR.
        /// </summary>
        private Protocol.R2S.RS_ROOM_CLOSE.CloseReason _close_reason = RS_ROOM_CLOSE.CloseReason.ERROR;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"close_reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RS_ROOM_CLOSE.CloseReason.ERROR)]
        public Protocol.R2S.RS_ROOM_CLOSE.CloseReason close_reason
        {
            get { return _close_reason; }
            set { _close_reason = value; }
        }
        /// <summary>
        /// Filled in place through the getter; one tag per entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _participants = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"participants", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> participants
        {
            get { return _participants; }
        }

        /// <summary>
        /// Wire values are the ProtoEnum Value numbers 0 to 5; renumbering any of them changes what
        /// peers decode.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"CloseReason")]
        public enum CloseReason
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"LEADER_LEAVE", Value=0)]
            LEADER_LEAVE = 0,
            
            [global::ProtoBuf.ProtoEnum(Name=@"ERROR", Value=1)]
            ERROR = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"EMPTY", Value=2)]
            EMPTY = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"COMPLETE", Value=3)]
            COMPLETE = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"TIME_OUT", Value=4)]
            TIME_OUT = 4,
            
            [global::ProtoBuf.ProtoEnum(Name=@"SERVER", Value=5)]
            SERVER = 5
        }

        /// <summary>
        /// Preserves unknown fields across reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
