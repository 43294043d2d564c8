/*
 * Defines client-to-server stage requests as protobuf-net contracts: ordinary and daily verify,
 * start, quick-complete and refresh, a daily availability check, and gold, fail, chest and refill
 * requests. The using alias brings the battle stage info type in from the server-to-client
 * namespace, so both verify messages embed that same nested message. Each class tags itself with
 * an optional cmd_id whose initializer matches its DefaultValue. The constants run in one
 * consecutive block from 0x2cec through 0x2cf8. Required members are always written, even at zero,
 * and fields the class does not declare are kept in a lazily created extension object.
 */
using STRUCT_BATTLE_STAGE_INFO = Protocol.S2C.STRUCT_BATTLE_STAGE_INFO;
namespace Protocol.C2S
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Pairs an embedded stage info with an integer token. Unlike the daily verify request, this
    /// message has no stage_id field of its own.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_STAGE_VERIFY")]
    public class CS_STAGE_VERIFY : IExtensible
    {
        private int _cmd_id = 0x2cec;
        /// <summary>
        /// Holds a reference to a nested message and is null until the setter runs. The property
        /// hands back the same object it was given, so changes made through either reference are
        /// visible through both.
        /// </summary>
        private STRUCT_BATTLE_STAGE_INFO _info;
        private int _token;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2cec)]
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
        /// DataFormat.Default on a contract type means the member is written as a length-prefixed
        /// embedded message at tag 3, after the token at tag 2.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="info", DataFormat=DataFormat.Default)]
        public STRUCT_BATTLE_STAGE_INFO info
        {
            get
            {
                return this._info;
            }
            set
            {
                this._info = value;
            }
        }

        /// <summary>
        /// A required varint at tag 2. Nothing in this class derives or checks it; it is sent
        /// exactly as set.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="token", DataFormat=DataFormat.TwosComplement)]
        public int token
        {
            get
            {
                return this._token;
            }
            set
            {
                this._token = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries only stage_id at tag 2, the same single field as the fail, start, quick-complete and
    /// refill requests. Between instances of these classes, only the cmd_id constant and the
    /// contract type differ.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_STAGE_GOLD_BEFORE")]
    public class CS_STAGE_GOLD_BEFORE : IExtensible
    {
        private int _cmd_id = 0x2ced;
        private int _stage_id;
        private IExtension extensionObject;

        /// <summary>
        /// Here DefaultValue comes before ProtoMember. Attribute order has no effect on how the
        /// member is serialized.
        /// </summary>
        [System.ComponentModel.DefaultValue(0x2ced), ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement)]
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
        /// Worked example: with cmd_id left at its default and stage_id 5, protobuf-net writes just
        /// the key byte 0x10 (tag 2, varint) followed by 0x05. With stage_id 0 it still writes 0x10
        /// 0x00, because the member is required.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="stage_id", DataFormat=DataFormat.TwosComplement)]
        public int stage_id
        {
            get
            {
                return this._stage_id;
            }
            set
            {
                this._stage_id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reports a stage by id alone. No result data beyond stage_id and cmd_id is carried.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_STAGE_FAIL")]
    public class CS_STAGE_FAIL : IExtensible
    {
        /// <summary>
        /// This constant comes right after the gold request's 0x2ced within the stage block.
        /// </summary>
        private int _cmd_id = 0x2cee;
        private int _stage_id;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2cee)]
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

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="stage_id", DataFormat=DataFormat.TwosComplement)]
        public int stage_id
        {
            get
            {
                return this._stage_id;
            }
            set
            {
                this._stage_id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has no payload besides cmd_id. With cmd_id at its default, protobuf-net writes no fields at
    /// all and the encoded message is zero bytes long, so nothing in the bytes themselves
    /// identifies the request.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_STAGE_REFRESH")]
    public class CS_STAGE_REFRESH : IExtensible
    {
        private int _cmd_id = 0x2cef;
        private IExtension extensionObject;

        /// <summary>
        /// If a caller sets cmd_id to any other value, it is then written at tag 1 and the message
        /// is no longer empty.
        /// </summary>
        [System.ComponentModel.DefaultValue(0x2cef), ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same single-field shape as the other stage_id requests. A stage_id of -1 would cost ten
    /// varint bytes plus the key, because TwosComplement is not zigzag-encoded.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_STAGE_START")]
    public class CS_STAGE_START : IExtensible
    {
        private int _cmd_id = 0x2cf0;
        private int _stage_id;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2cf0)]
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

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="stage_id", DataFormat=DataFormat.TwosComplement)]
        public int stage_id
        {
            get
            {
                return this._stage_id;
            }
            set
            {
                this._stage_id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Identifies the stage only by id. Any count or cost for the quick completion is not part of
    /// this message.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_STAGE_QUICK_COMPLETE")]
    public class CS_STAGE_QUICK_COMPLETE : IExtensible
    {
        private int _cmd_id = 0x2cf1;
        private int _stage_id;
        private IExtension extensionObject;

        [System.ComponentModel.DefaultValue(0x2cf1), ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="stage_id", DataFormat=DataFormat.TwosComplement)]
        public int stage_id
        {
            get
            {
                return this._stage_id;
            }
            set
            {
                this._stage_id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Addresses a chest by map_id and index rather than by stage id. Both members are required, so
    /// index 0 is sent explicitly and cannot be confused with an absent field.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_STAGE_OPEN_CHEST")]
    public class CS_STAGE_OPEN_CHEST : IExtensible
    {
        private int _cmd_id = 0x2cf2;
        /// <summary>
        /// _index is declared before _map_id, but map_id holds tag 2 and index holds tag 3, so
        /// field order in the class has no wire effect.
        /// </summary>
        private int _index;
        private int _map_id;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2cf2)]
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

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="map_id", DataFormat=DataFormat.TwosComplement)]
        public int map_id
        {
            get
            {
                return this._map_id;
            }
            set
            {
                this._map_id = value;
            }
        }

        /// <summary>
        /// Index is tag 3, so in the encoded bytes it follows map_id. Its range is not checked
        /// here.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="index", DataFormat=DataFormat.TwosComplement)]
        public int index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Another request that sends only cmd_id and a required stage_id at tag 2.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_STAGE_REFILL")]
    public class CS_STAGE_REFILL : IExtensible
    {
        private int _cmd_id = 0x2cf3;
        private int _stage_id;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2cf3)]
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

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="stage_id", DataFormat=DataFormat.TwosComplement)]
        public int stage_id
        {
            get
            {
                return this._stage_id;
            }
            set
            {
                this._stage_id = value;
            }
        }

        /// <summary>
        /// Returns the extension holder for fields this contract does not declare. It is created
        /// only when createIfMissing is true, and can be null otherwise.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries the same info and token as the ordinary verify request, plus a stage_id, which
    /// shifts the tags: stage_id is 2, token is 3 and info is 4. The ordinary verify puts token at
    /// 2 and info at 3, so copying a property between the two classes without adjusting its tag
    /// would decode into the wrong field.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_DAILY_STAGE_VERIFY")]
    public class CS_DAILY_STAGE_VERIFY : IExtensible
    {
        private int _cmd_id = 0x2cf4;
        /// <summary>
        /// Same aliased nested type as the ordinary verify request, so both messages embed
        /// identical info layouts.
        /// </summary>
        private STRUCT_BATTLE_STAGE_INFO _info;
        private int _stage_id;
        private int _token;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2cf4)]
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
        /// Written last, as an embedded message at tag 4. It is null until assigned, like the
        /// ordinary verify's info.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired=true, Name="info", DataFormat=DataFormat.Default)]
        public STRUCT_BATTLE_STAGE_INFO info
        {
            get
            {
                return this._info;
            }
            set
            {
                this._info = value;
            }
        }

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="stage_id", DataFormat=DataFormat.TwosComplement)]
        public int stage_id
        {
            get
            {
                return this._stage_id;
            }
            set
            {
                this._stage_id = value;
            }
        }

        /// <summary>
        /// Token sits at tag 3 here, one above its position in the ordinary verify request.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="token", DataFormat=DataFormat.TwosComplement)]
        public int token
        {
            get
            {
                return this._token;
            }
            set
            {
                this._token = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The class name and contract Name are used exactly as spelled. protobuf-net puts only tag
    /// numbers on the wire, so the contract Name string does not appear in the encoded bytes.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_DAILY_STAGE_IS_AVALIABLE")]
    public class CS_DAILY_STAGE_IS_AVALIABLE : IExtensible
    {
        /// <summary>
        /// Falls between the daily verify at 0x2cf4 and the daily quick-complete at 0x2cf6.
        /// </summary>
        private int _cmd_id = 0x2cf5;
        private int _stage_id;
        private IExtension extensionObject;

        [System.ComponentModel.DefaultValue(0x2cf5), ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="stage_id", DataFormat=DataFormat.TwosComplement)]
        public int stage_id
        {
            get
            {
                return this._stage_id;
            }
            set
            {
                this._stage_id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Daily counterpart of the ordinary quick-complete request, with the same single stage_id
    /// field at tag 2 and a different cmd_id.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_DAILY_STAGE_QUICK_COMPLETE")]
    public class CS_DAILY_STAGE_QUICK_COMPLETE : IExtensible
    {
        private int _cmd_id = 0x2cf6;
        private int _stage_id;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2cf6)]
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

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="stage_id", DataFormat=DataFormat.TwosComplement)]
        public int stage_id
        {
            get
            {
                return this._stage_id;
            }
            set
            {
                this._stage_id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Like the ordinary refresh request, it carries no payload and encodes to zero bytes when
    /// cmd_id stays at its default.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_DAILY_STAGE_REFRESH")]
    public class CS_DAILY_STAGE_REFRESH : IExtensible
    {
        private int _cmd_id = 0x2cf7;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2cf7)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Daily counterpart of the ordinary start request. Its constant 0x2cf8 closes the stage block.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CS_DAILY_STAGE_START")]
    public class CS_DAILY_STAGE_START : IExtensible
    {
        private int _cmd_id = 0x2cf8;
        private int _stage_id;
        private IExtension extensionObject;

        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0x2cf8)]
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

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="stage_id", DataFormat=DataFormat.TwosComplement)]
        public int stage_id
        {
            get
            {
                return this._stage_id;
            }
            set
            {
                this._stage_id = value;
            }
        }

        /// <summary>
        /// Keeps fields read from the wire that this class does not declare, so re-serializing the
        /// object writes them back.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
