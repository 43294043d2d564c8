/*
 * Lists role ids in a protobuf-net message whose only other member is cmd_id.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_ROOM_PLAYER_LEAVE_NOTIFICATION")]
    public class RS_ROOM_PLAYER_LEAVE_NOTIFICATION : global::ProtoBuf.IExtensible
    {
        public RS_ROOM_PLAYER_LEAVE_NOTIFICATION() {}
        
        /// <summary>
        /// Skipped on write while it equals 61009, so with no role ids the message serializes to
        /// zero bytes.
        /// </summary>
        private int _cmd_id = (int)61009;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61009)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Callers add ids to this existing list. Packing is off, so each id is written under tag 2
        /// on its own; two ids, for example, cost two tags.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _role_ids = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"role_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> role_ids
        {
            get { return _role_ids; }
        }

        /// <summary>
        /// Holds unknown fields so they are written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
