/*
 * Carries a single room id string, plus cmd_id, as a protobuf-net message.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_ROOM_REQUEST_BATTLE_STAGE_INFO")]
    public class RS_ROOM_REQUEST_BATTLE_STAGE_INFO : global::ProtoBuf.IExtensible
    {
        public RS_ROOM_REQUEST_BATTLE_STAGE_INFO() {}
        
        /// <summary>
        /// Omitted while it equals 61011; a reader of this contract gets it from this initializer.
        /// </summary>
        private int _cmd_id = (int)61011;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61011)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Required, so it is written whenever the message is serialized. Unlike the optional
        /// room_id in RS_BATTLE_STAGE_INFO_UPDATE, it has no empty-string initializer.
        /// </summary>
        private string _room_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }

        /// <summary>
        /// Keeps unknown fields for reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
