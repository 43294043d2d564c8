/*
 * Defines two client-to-server equipment requests as protobuf-net contracts. Each one carries a
 * cmd_id that tags the request type, plus the equipment ids it acts on. The serializer goes by the
 * ProtoMember tag numbers, not by member names or declaration order, so the tags fix the wire
 * layout. cmd_id is optional and defaults to its own field initializer, while every other member
 * is required. Unknown fields met while reading are kept in the extension object so they can be
 * written back out.
 */
namespace Protocol.C2S
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoBuf.ProtoContract(Name="CS_EQUIP_FORGE")]
    public class CS_EQUIP_FORGE : IExtensible
    {
        /// <summary>
        /// The initial value must stay equal to the DefaultValue on cmd_id. protobuf-net leaves out
        /// a value equal to that default when writing, and the reading side gets it back only from
        /// this initializer.
        /// </summary>
        private int _cmd_id = 0x2db4;
        private int _equip_id;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2db4)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }

        /// <summary>
        /// Because the member is required, it is written even when it is zero. TwosComplement gives
        /// a plain varint, so a negative id takes ten bytes on the wire.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="equip_id", DataFormat=DataFormat.TwosComplement)]
        public int equip_id
        {
            get
            {
                return this._equip_id;
            }
            set
            {
                this._equip_id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Names a source and a target item plus a flag, all required, so a false is_perfect is still
    /// sent.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_EQUIP_MOVE_STR")]
    public class CS_EQUIP_MOVE_STR : IExtensible
    {
        private int _cmd_id = 0x2db5;
        private bool _is_perfect;
        private int _source_equip_uid;
        private int _target_equip_uid;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2db5)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }

        /// <summary>
        /// Tag 4 although the property is declared first. Fields go out in tag order 2, 3, 4, so
        /// reordering these properties changes nothing, but renumbering a tag breaks peers built
        /// with the old numbers.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired=true, Name="is_perfect", DataFormat=DataFormat.Default)]
        public bool is_perfect
        {
            get
            {
                return this._is_perfect;
            }
            set
            {
                this._is_perfect = value;
            }
        }

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="source_equip_uid", DataFormat=DataFormat.TwosComplement)]
        public int source_equip_uid
        {
            get
            {
                return this._source_equip_uid;
            }
            set
            {
                this._source_equip_uid = value;
            }
        }

        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="target_equip_uid", DataFormat=DataFormat.TwosComplement)]
        public int target_equip_uid
        {
            get
            {
                return this._target_equip_uid;
            }
            set
            {
                this._target_equip_uid = value;
            }
        }

        /// <summary>
        /// Returns the stored holder of fields this class does not declare, creating it only when
        /// createIfMissing is true; otherwise the result can be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
