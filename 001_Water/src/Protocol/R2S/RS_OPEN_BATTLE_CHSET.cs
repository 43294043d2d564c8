/*
 * Describes a chest opened for one role as a protobuf-net message: the chest id, count, optional
 * type and location, and a list of box ids. Members are declared out of number order, with box_id
 * numbered 7 yet declared first. protobuf-net writes fields by their ProtoMember numbers, so
 * declaration order has no effect on the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_OPEN_BATTLE_CHSET")]
    public class RS_OPEN_BATTLE_CHSET : global::ProtoBuf.IExtensible
    {
        public RS_OPEN_BATTLE_CHSET() {}
        
        /// <summary>
        /// Omitted while it still equals 61033; readers of this contract restore it from this
        /// initializer.
        /// </summary>
        private int _cmd_id = (int)61033;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61033)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Field 7 is the highest number here, so it is written after location even though it is
        /// declared first. Callers add to the existing list; each id is written under its own tag,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _box_id = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(7, Name=@"box_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> box_id
        {
            get { return _box_id; }
        }

        private int _role_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        private int _chest_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"chest_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chest_id
        {
            get { return _chest_id; }
            set { _chest_id = value; }
        }
        private int _chest_num;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"chest_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chest_num
        {
            get { return _chest_num; }
            set { _chest_num = value; }
        }
        /// <summary>
        /// -1 is the default and is not put on the wire; any other value, such as 3, is written and
        /// read back as is.
        /// </summary>
        private int _chest_type = (int)-1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chest_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)-1)]
        public int chest_type
        {
            get { return _chest_type; }
            set { _chest_type = value; }
        }
        /// <summary>
        /// Skipped while empty, so an empty location and a missing one read back the same.
        /// </summary>
        private string _location = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string location
        {
            get { return _location; }
            set { _location = value; }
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
