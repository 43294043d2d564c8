/*
 * Carries a nested STRUCT_WILD_INFO and a list of participants as a protobuf-net message.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_WILD_CURRENT_MISSION_UPDATE")]
    public class RS_WILD_CURRENT_MISSION_UPDATE : global::ProtoBuf.IExtensible
    {
        public RS_WILD_CURRENT_MISSION_UPDATE() {}
        
        /// <summary>
        /// Left off the wire while it equals 61041.
        /// </summary>
        private int _cmd_id = (int)61041;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61041)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Numbered 3 though declared first, so it is written after wild; callers fill this
        /// existing list, one tag per entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _participants = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"participants", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> participants
        {
            get { return _participants; }
        }

        /// <summary>
        /// Required nested message, written length-delimited on each serialization.
        /// </summary>
        private Protocol.S2C.STRUCT_WILD_INFO _wild;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"wild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Protocol.S2C.STRUCT_WILD_INFO wild
        {
            get { return _wild; }
            set { _wild = value; }
        }

        /// <summary>
        /// Keeps unknown fields so they are written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
