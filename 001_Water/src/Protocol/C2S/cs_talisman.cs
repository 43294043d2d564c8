/*
 * Defines client-to-server talisman requests as protobuf-net contracts, each keyed by hero_uid at
 * tag 2. The advance and star-up requests send only the hero. The coat requests add coat_id at tag
 * 3, and the plain coat-up request also names an item and a quantity at tags 4 and 5. Each class
 * has an optional cmd_id whose initializer equals its DefaultValue, so a cmd_id left at that value
 * is not written. All other members are required and are written even at zero.
 */
namespace Protocol.C2S
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoBuf.ProtoContract(Name="CS_TALISMAN_ADV")]
    public class CS_TALISMAN_ADV : IExtensible
    {
        /// <summary>
        /// Must match the DefaultValue on cmd_id, because the reader recovers an omitted cmd_id
        /// only from this initializer.
        /// </summary>
        private int _cmd_id = 0x2c89;
        private int _hero_uid;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2c89)]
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
        /// A required varint at tag 2. A negative uid would take ten bytes, since TwosComplement
        /// does not zigzag-encode.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="hero_uid", DataFormat=DataFormat.TwosComplement)]
        public int hero_uid
        {
            get
            {
                return this._hero_uid;
            }
            set
            {
                this._hero_uid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same shape as the advance request: only hero_uid is sent, and cmd_id is the only value that
    /// tells the two apart.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_TALISMAN_STAR_UP")]
    public class CS_TALISMAN_STAR_UP : IExtensible
    {
        private int _cmd_id = 0x2c8a;
        private int _hero_uid;
        private IExtension extensionObject;

        [System.ComponentModel.DefaultValue(0x2c8a), ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="hero_uid", DataFormat=DataFormat.TwosComplement)]
        public int hero_uid
        {
            get
            {
                return this._hero_uid;
            }
            set
            {
                this._hero_uid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The only talisman request here that carries item fields. It names the hero, the coat, and
    /// which item to spend and how many.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_TALISMAN_COAT_UP")]
    public class CS_TALISMAN_COAT_UP : IExtensible
    {
        /// <summary>
        /// Its constant follows the star-up request's 0x2c8a with a gap of two.
        /// </summary>
        private int _cmd_id = 0x2c8c;
        private int _coat_id;
        private int _hero_uid;
        private int _item_id;
        /// <summary>
        /// The backing fields are declared alphabetically, but the wire order is set by the tags:
        /// hero_uid 2, coat_id 3, item_id 4, item_qty 5.
        /// </summary>
        private int _item_qty;
        private IExtension extensionObject;

        [System.ComponentModel.DefaultValue(0x2c8c), ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement)]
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
        /// Tag 3 comes after hero_uid on the wire even though its property is declared first.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="coat_id", DataFormat=DataFormat.TwosComplement)]
        public int coat_id
        {
            get
            {
                return this._coat_id;
            }
            set
            {
                this._coat_id = value;
            }
        }

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="hero_uid", DataFormat=DataFormat.TwosComplement)]
        public int hero_uid
        {
            get
            {
                return this._hero_uid;
            }
            set
            {
                this._hero_uid = value;
            }
        }

        [ProtoBuf.ProtoMember(4, IsRequired=true, Name="item_id", DataFormat=DataFormat.TwosComplement)]
        public int item_id
        {
            get
            {
                return this._item_id;
            }
            set
            {
                this._item_id = value;
            }
        }

        /// <summary>
        /// Worked example: hero_uid 7, coat_id 3, item_id 100, item_qty 2, with cmd_id at its
        /// default, encodes as 0x10 0x07 0x18 0x03 0x20 0x64 0x28 0x02. That is each key (tag
        /// shifted left three bits) followed by its one-byte varint.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired=true, Name="item_qty", DataFormat=DataFormat.TwosComplement)]
        public int item_qty
        {
            get
            {
                return this._item_qty;
            }
            set
            {
                this._item_qty = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries the hero and the coat but no item id or quantity, unlike the plain coat-up request.
    /// Which items are used is not stated anywhere in this message.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_TALISMAN_COAT_ONE_KEY_UP")]
    public class CS_TALISMAN_COAT_ONE_KEY_UP : IExtensible
    {
        private int _cmd_id = 0x2c8d;
        private int _coat_id;
        private int _hero_uid;
        private IExtension extensionObject;

        [System.ComponentModel.DefaultValue(0x2c8d), ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement)]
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
        /// Tag 3, matching coat_id's tag in the other coat requests. Tags are scoped per message
        /// type, so this match carries no meaning across classes.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="coat_id", DataFormat=DataFormat.TwosComplement)]
        public int coat_id
        {
            get
            {
                return this._coat_id;
            }
            set
            {
                this._coat_id = value;
            }
        }

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="hero_uid", DataFormat=DataFormat.TwosComplement)]
        public int hero_uid
        {
            get
            {
                return this._hero_uid;
            }
            set
            {
                this._hero_uid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same two fields and tags as the one-key coat request. Only cmd_id and the contract type
    /// separate them.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_TALISMAN_COAT_STAR_UP")]
    public class CS_TALISMAN_COAT_STAR_UP : IExtensible
    {
        private int _cmd_id = 0x2c8e;
        private int _coat_id;
        private int _hero_uid;
        private IExtension extensionObject;

        [System.ComponentModel.DefaultValue(0x2c8e), ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement)]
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
        /// Required, so coat_id 0 is still written as 0x18 0x00.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="coat_id", DataFormat=DataFormat.TwosComplement)]
        public int coat_id
        {
            get
            {
                return this._coat_id;
            }
            set
            {
                this._coat_id = value;
            }
        }

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="hero_uid", DataFormat=DataFormat.TwosComplement)]
        public int hero_uid
        {
            get
            {
                return this._hero_uid;
            }
            set
            {
                this._hero_uid = value;
            }
        }

        /// <summary>
        /// Returns the lazily created extension holder. With createIfMissing false and no unknown
        /// fields read, it can return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
