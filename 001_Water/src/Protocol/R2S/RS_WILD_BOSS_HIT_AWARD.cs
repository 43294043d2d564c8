/*
 * Carries a role id, a boss object id and a hit value as a protobuf-net message; each is a
 * required int, written on every serialization.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol.R2S
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RS_WILD_BOSS_HIT_AWARD")]
    public class RS_WILD_BOSS_HIT_AWARD : global::ProtoBuf.IExtensible
    {
        public RS_WILD_BOSS_HIT_AWARD() {}
        
        /// <summary>
        /// Omitted while it equals 61042; readers restore it from this initializer.
        /// </summary>
        private int _cmd_id = (int)61042;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61042)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private int _role_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        private int _boss_obj_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"boss_obj_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int boss_obj_id
        {
            get { return _boss_obj_id; }
            set { _boss_obj_id = value; }
        }
        /// <summary>
        /// Required TwosComplement int: 0 is written as one byte after the tag, and a negative
        /// value as ten.
        /// </summary>
        private int _hit;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hit
        {
            get { return _hit; }
            set { _hit = value; }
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
