/*
 * Defines three client-to-server gem requests serialized with protobuf-net. Sell and combine each
 * send one id with a quantity, and upgrade sends three integer positions. Each class starts with
 * an optional cmd_id whose field initializer and DefaultValue share one constant. A cmd_id left at
 * that value is therefore skipped on the wire, and the reader's constructor restores it. Fields
 * are matched only by tag number, so the tags, not the member names or their order, are what older
 * and newer builds must agree on.
 */
namespace Protocol.C2S
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoBuf.ProtoContract(Name="CS_GEM_SELL")]
    public class CS_GEM_SELL : IExtensible
    {
        /// <summary>
        /// Keep this in step with the DefaultValue on cmd_id. If the two differ, a value equal to
        /// the attribute is left out when writing, and the reader then sees this initializer
        /// instead of what was sent.
        /// </summary>
        private int _cmd_id = 0x2d51;
        private int _gem_uid;
        private int _qty;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2d51)]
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
        /// Tag 2 is required and written as a varint even when it is zero.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="gem_uid", DataFormat=DataFormat.TwosComplement)]
        public int gem_uid
        {
            get
            {
                return this._gem_uid;
            }
            set
            {
                this._gem_uid = value;
            }
        }

        /// <summary>
        /// Required, so a zero quantity is still written. The class itself accepts any int,
        /// including negatives, so range rules live wherever these requests are built or handled.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="qty", DataFormat=DataFormat.TwosComplement)]
        public int qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                this._qty = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has the same two-field shape as the sell request. Only cmd_id and the contract type tell the
    /// two apart, because tags 2 and 3 are reused.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_GEM_COMBINE")]
    public class CS_GEM_COMBINE : IExtensible
    {
        private int _cmd_id = 0x2d52;
        private int _gem_id;
        private int _qty;
        private IExtension extensionObject;

        [System.ComponentModel.DefaultValue(0x2d52), ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement)]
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
        /// Tag numbers belong to each message type separately, so sharing tag 2 with gem_uid in the
        /// sell request links the two fields in no way.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="gem_id", DataFormat=DataFormat.TwosComplement)]
        public int gem_id
        {
            get
            {
                return this._gem_id;
            }
            set
            {
                this._gem_id = value;
            }
        }

        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="qty", DataFormat=DataFormat.TwosComplement)]
        public int qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                this._qty = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Sends three integers that locate the gem being upgraded. None of them is checked against a
    /// range here.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_GEM_UPGRADE")]
    public class CS_GEM_UPGRADE : IExtensible
    {
        private int _cmd_id = 0x2d53;
        /// <summary>
        /// The backing fields are listed alphabetically. The properties serialize in tag order:
        /// slot_idx (2), pos (3), then gem_idx (4).
        /// </summary>
        private int _gem_idx;
        private int _pos;
        private int _slot_idx;
        private IExtension extensionObject;

        [System.ComponentModel.DefaultValue(0x2d53), ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement)]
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
        /// Tag 4 is the last of the three on the wire even though its property comes first in the
        /// class.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired=true, Name="gem_idx", DataFormat=DataFormat.TwosComplement)]
        public int gem_idx
        {
            get
            {
                return this._gem_idx;
            }
            set
            {
                this._gem_idx = value;
            }
        }

        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public int pos
        {
            get
            {
                return this._pos;
            }
            set
            {
                this._pos = value;
            }
        }

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="slot_idx", DataFormat=DataFormat.TwosComplement)]
        public int slot_idx
        {
            get
            {
                return this._slot_idx;
            }
            set
            {
                this._slot_idx = value;
            }
        }

        /// <summary>
        /// The extension object is created lazily on the first call with createIfMissing true. It
        /// lets unread fields survive a read-then-write round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
