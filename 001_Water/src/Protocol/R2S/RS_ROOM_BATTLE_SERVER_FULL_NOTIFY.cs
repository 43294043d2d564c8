/*
 * Notifies a list of participants with a protobuf-net message that holds only cmd_id and a list of
 * participant ints.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_ROOM_BATTLE_SERVER_FULL_NOTIFY")]
    public class RS_ROOM_BATTLE_SERVER_FULL_NOTIFY : global::ProtoBuf.IExtensible
    {
        public RS_ROOM_BATTLE_SERVER_FULL_NOTIFY() {}
        
        /// <summary>
        /// Omitted while it equals 61021, so a message with an empty list can serialize to zero
        /// bytes.
        /// </summary>
        private int _cmd_id = (int)61021;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61021)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Readonly list filled in place; each entry gets its own tag, and nothing is written when
        /// it is empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _participants = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"participants", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> participants
        {
            get { return _participants; }
        }

        /// <summary>
        /// Holds unknown fields read in so they are written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
