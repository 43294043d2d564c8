/*
 * Pairs a room's string id with a player snapshot from the C2S namespace in a protobuf-net
 * message; both are required and written on every serialization.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_ROOM_INVITE_LINK")]
    public class RS_ROOM_INVITE_LINK : global::ProtoBuf.IExtensible
    {
        public RS_ROOM_INVITE_LINK() {}
        
        /// <summary>
        /// Left off the wire while it equals 61012; readers restore it from this initializer.
        /// </summary>
        private int _cmd_id = (int)61012;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61012)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private string _room_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        /// <summary>
        /// Nested message written length-delimited, with its contents laid out by
        /// STRUCT_PLAYER_SNAPSHOT's own contract.
        /// </summary>
        private Protocol.C2S.STRUCT_PLAYER_SNAPSHOT _participant;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"participant", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Protocol.C2S.STRUCT_PLAYER_SNAPSHOT participant
        {
            get { return _participant; }
            set { _participant = value; }
        }

        /// <summary>
        /// Keeps unknown fields so they survive a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
