/*
 * Declares protobuf-net message contracts that the server sends to the client: wild boss status,
 * wild mission progress and errors, broadcast text, photo and title collections, and purchasable
 * activity offers with selectable awards. Every class is a plain data holder with no logic. The
 * ProtoMember tag numbers fix the wire layout, and each message starts with its own cmd_id as tag
 * 1. Unrecognised tags are kept in a per-instance extension object, so they survive a
 * read-then-write round trip. Nested contracts are written as length-prefixed sub-messages inside
 * their parent.
 */
namespace Protocol.S2C
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Reports a batch of boss states: a repeated list of role ids at tag 2 and a repeated list of
    /// boss records at tag 3. The two lists are independent on the wire, and nothing here pairs
    /// their entries by position.
    /// </summary>
    [Serializable, ProtoContract(Name="SC_WILD_BOSS_INFO_UPDATE")]
    public class SC_WILD_BOSS_INFO_UPDATE : IExtensible
    {
        /// <summary>
        /// The initializer must equal the DefaultValue on cmd_id. protobuf-net omits a non-required
        /// field whose value equals its DefaultValue, and a reader that finds the tag absent keeps
        /// the initializer. With both set to the same constant, the id costs no bytes and still
        /// reads back correctly. If the two drift apart, the id can read back wrong.
        /// </summary>
        private int _cmd_id = 0x69df;
        /// <summary>
        /// Collections are readonly and exposed without setters, so they are never null. On
        /// deserialization protobuf-net adds decoded elements to the existing list. Merging into an
        /// instance that already holds data therefore appends rather than replaces.
        /// </summary>
        private readonly List<int> _role_id = new List<int>();
        private readonly List<STRUCT_BOSS_INFO> _boss_info = new List<STRUCT_BOSS_INFO>();
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject only when a caller passes
        /// createIfMissing = true. It stays null for messages that carry no unknown fields.
        /// </summary>
        private IExtension extensionObject;
        public SC_WILD_BOSS_INFO_UPDATE()
        {
        }

        /// <summary>
        /// Optional varint field. If code sets cmd_id to anything other than its default, it is
        /// written as a one-byte key plus a three-byte varint, because 0x69df needs 15 bits. Left
        /// untouched, it adds nothing to the payload.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0x69df)]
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
        /// Repeated varint without IsPacked, so each id is written with its own key byte. An empty
        /// list writes nothing at all.
        /// </summary>
        [ProtoMember(2, Name="role_id", DataFormat=DataFormat.TwosComplement)]
        public List<int> role_id
        {
            get
            {
                return this._role_id;
            }
        }

        /// <summary>
        /// DataFormat.Default on a contract type means each STRUCT_BOSS_INFO is written as its own
        /// length-prefixed sub-message under tag 3, once per element, in list order.
        /// </summary>
        [ProtoMember(3, Name="boss_info", DataFormat=DataFormat.Default)]
        public List<STRUCT_BOSS_INFO> boss_info
        {
            get
            {
                return this._boss_info;
            }
        }

        /// <summary>
        /// Explicit interface implementation used by protobuf-net to store fields with tags this
        /// contract does not declare. Passing the field by ref lets the helper create and assign
        /// the extension object on first use.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// One boss entry. Tags 1–4, 6 and 13 are required and are written even when zero. The
        /// remaining tags are optional with a -1 default, so any of them that still holds -1 is
        /// left off the wire.
        /// </summary>
        [Serializable, ProtoContract(Name="STRUCT_BOSS_INFO")]
        public class STRUCT_BOSS_INFO : IExtensible
        {
            private int _boss_obj_id;
            private int _boss_group_id;
            private int _boss_lv;
            private int _current_hp;
            /// <summary>
            /// These -1 initializers mirror the DefaultValue(-1) attributes below. With
            /// TwosComplement, a written -1 would cost ten varint bytes. Because it equals the
            /// default it is skipped instead, and a reader sees -1 whenever the tag is absent.
            /// </summary>
            private int _total_hp = -1;
            private int _refresh_type;
            private int _next_respawn_time = -1;
            private int _kill_obj_id = -1;
            private int _kill_obj_need_qty = -1;
            private int _kill_obj_current_qty = -1;
            private int _boss_respawn_times = -1;
            private int _total_respawn_times = -1;
            private int _wild_id;
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }

            /// <summary>
            /// IsRequired = true makes protobuf-net emit the field even at its default. For
            /// example, boss_obj_id = 0 still produces a key byte followed by a single zero byte.
            /// </summary>
            [ProtoMember(1, IsRequired=true, Name="boss_obj_id", DataFormat=DataFormat.TwosComplement)]
            public int boss_obj_id
            {
                get
                {
                    return this._boss_obj_id;
                }
                set
                {
                    this._boss_obj_id = value;
                }
            }

            [ProtoMember(2, IsRequired=true, Name="boss_group_id", DataFormat=DataFormat.TwosComplement)]
            public int boss_group_id
            {
                get
                {
                    return this._boss_group_id;
                }
                set
                {
                    this._boss_group_id = value;
                }
            }

            [ProtoMember(3, IsRequired=true, Name="boss_lv", DataFormat=DataFormat.TwosComplement)]
            public int boss_lv
            {
                get
                {
                    return this._boss_lv;
                }
                set
                {
                    this._boss_lv = value;
                }
            }

            /// <summary>
            /// Optional with default -1, matching the _total_hp initializer. A sender that never
            /// assigns it sends nothing for tag 5, and the receiver reads -1.
            /// </summary>
            [ProtoMember(5, IsRequired=false, Name="total_hp", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int total_hp
            {
                get
                {
                    return this._total_hp;
                }
                set
                {
                    this._total_hp = value;
                }
            }

            [ProtoMember(6, IsRequired=true, Name="refresh_type", DataFormat=DataFormat.TwosComplement)]
            public int refresh_type
            {
                get
                {
                    return this._refresh_type;
                }
                set
                {
                    this._refresh_type = value;
                }
            }

            /// <summary>
            /// Same optional -1 pattern as tags 8–12: only a value other than -1 is transmitted.
            /// </summary>
            [DefaultValue(-1), ProtoMember(7, IsRequired=false, Name="next_respawn_time", DataFormat=DataFormat.TwosComplement)]
            public int next_respawn_time
            {
                get
                {
                    return this._next_respawn_time;
                }
                set
                {
                    this._next_respawn_time = value;
                }
            }

            [DefaultValue(-1), ProtoMember(8, IsRequired=false, Name="kill_obj_id", DataFormat=DataFormat.TwosComplement)]
            public int kill_obj_id
            {
                get
                {
                    return this._kill_obj_id;
                }
                set
                {
                    this._kill_obj_id = value;
                }
            }

            /// <summary>
            /// Tags 9 and 10 are separate optional fields with the same -1 default. Either can
            /// arrive without the other, and the receiver then reads -1 for the missing one.
            /// </summary>
            [DefaultValue(-1), ProtoMember(9, IsRequired=false, Name="kill_obj_need_qty", DataFormat=DataFormat.TwosComplement)]
            public int kill_obj_need_qty
            {
                get
                {
                    return this._kill_obj_need_qty;
                }
                set
                {
                    this._kill_obj_need_qty = value;
                }
            }

            [DefaultValue(-1), ProtoMember(10, IsRequired=false, Name="kill_obj_current_qty", DataFormat=DataFormat.TwosComplement)]
            public int kill_obj_current_qty
            {
                get
                {
                    return this._kill_obj_current_qty;
                }
                set
                {
                    this._kill_obj_current_qty = value;
                }
            }

            /// <summary>
            /// 0xb is tag 11 written in hex. The key still fits in one byte, as any tag up to 15
            /// does with the varint wire type.
            /// </summary>
            [ProtoMember(0xb, IsRequired=false, Name="boss_respawn_times", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int boss_respawn_times
            {
                get
                {
                    return this._boss_respawn_times;
                }
                set
                {
                    this._boss_respawn_times = value;
                }
            }

            [DefaultValue(-1), ProtoMember(12, IsRequired=false, Name="total_respawn_times", DataFormat=DataFormat.TwosComplement)]
            public int total_respawn_times
            {
                get
                {
                    return this._total_respawn_times;
                }
                set
                {
                    this._total_respawn_times = value;
                }
            }

            /// <summary>
            /// Tag 13 is required although it sits after the optional tags 7–12. Tag numbering, not
            /// required-ness, sets the order fields are written in.
            /// </summary>
            [ProtoMember(13, IsRequired=true, Name="wild_id", DataFormat=DataFormat.TwosComplement)]
            public int wild_id
            {
                get
                {
                    return this._wild_id;
                }
                set
                {
                    this._wild_id = value;
                }
            }

            /// <summary>
            /// Declared last in the class but carries tag 4. protobuf-net writes members in tag
            /// order, so current_hp goes out between boss_lv (3) and total_hp (5). Moving this
            /// property in the source has no effect on the wire.
            /// </summary>
            [ProtoMember(4, IsRequired=true, Name="current_hp", DataFormat=DataFormat.TwosComplement)]
            public int current_hp
            {
                get
                {
                    return this._current_hp;
                }
                set
                {
                    this._current_hp = value;
                }
            }
        }
    }

    /// <summary>
    /// Carries a single required sub-message at tag 2 next to the usual cmd_id. _wild has no
    /// initializer, so it is null until assigned or read from the wire.
    /// </summary>
    [ProtoContract(Name="SC_WILD_CURRENT_MISSION_UPDATE"), Serializable]
    public class SC_WILD_CURRENT_MISSION_UPDATE : IExtensible
    {
        private int _cmd_id = 0x69e0;
        private STRUCT_WILD_INFO _wild;
        private IExtension extensionObject;

        /// <summary>
        /// Declared before cmd_id yet tagged 2. As elsewhere, declaration order does not affect
        /// encoding, and cmd_id at tag 1 is still written first when it differs from its default.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="wild", DataFormat=DataFormat.Default)]
        public STRUCT_WILD_INFO wild
        {
            get
            {
                return this._wild;
            }
            set
            {
                this._wild = value;
            }
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0x69e0)]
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
    /// Pairs a repeated role id list with one required respawn_time, so a respawn_time of zero is
    /// still sent explicitly.
    /// </summary>
    [Serializable, ProtoContract(Name="SC_WILD_JOIN_ROOM_ERROR")]
    public class SC_WILD_JOIN_ROOM_ERROR : IExtensible
    {
        private int _cmd_id = 0x69e1;
        private readonly List<int> _role_id = new List<int>();
        private int _respawn_time;
        private IExtension extensionObject;

        /// <summary>
        /// Repeated varint without packing, like role_id in the boss update. Elements decoded from
        /// the wire are appended to the readonly list.
        /// </summary>
        [ProtoMember(2, Name="role_id", DataFormat=DataFormat.TwosComplement)]
        public List<int> role_id
        {
            get
            {
                return this._role_id;
            }
        }

        /// <summary>
        /// Required, so it is always encoded, even as 0. A receiver can therefore tell a zero value
        /// from an absent tag only by the bytes, not by this property.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="respawn_time", DataFormat=DataFormat.TwosComplement)]
        public int respawn_time
        {
            get
            {
                return this._respawn_time;
            }
            set
            {
                this._respawn_time = value;
            }
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0x69e1)]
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
    /// Holds nothing but cmd_id, which is optional and defaults to its initializer. An untouched
    /// instance therefore serialises to an empty payload, and receiving one yields cmd_id = 0x69e2
    /// from the initializer.
    /// </summary>
    [ProtoContract(Name="SC_WILD_MISSION_CLEAR"), Serializable]
    public class SC_WILD_MISSION_CLEAR : IExtensible
    {
        private int _cmd_id = 0x69e2;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0x69e2)]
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
    /// Broadcast text message. context, priority, is_self, times and limit are required and always
    /// written. is_immediate, broad_num and var1 default to -1 and are only sent when they hold
    /// some other value.
    /// </summary>
    [Serializable, ProtoContract(Name="SC_BROAD_CAST")]
    public class SC_BROAD_CAST : IExtensible
    {
        private int _cmd_id = 0x69f0;
        /// <summary>
        /// No initializer, so it stays null until assigned or read. Strings use DataFormat.Default
        /// and are written as length-prefixed UTF-8.
        /// </summary>
        private string _context;
        private int _priority;
        private int _is_self;
        private int _times;
        private int _is_immediate = -1;
        private int _limit;
        private int _broad_num = -1;
        private int _var1 = -1;
        private IExtension extensionObject;

        [DefaultValue(0x69f0), ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(2, IsRequired=true, Name="context", DataFormat=DataFormat.Default)]
        public string context
        {
            get
            {
                return this._context;
            }
            set
            {
                this._context = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="priority", DataFormat=DataFormat.TwosComplement)]
        public int priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                this._priority = value;
            }
        }

        /// <summary>
        /// Typed as int rather than bool, so it accepts any integer. A value such as 2 is encoded
        /// as-is, and this class does not constrain it to 0 or 1.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="is_self", DataFormat=DataFormat.TwosComplement)]
        public int is_self
        {
            get
            {
                return this._is_self;
            }
            set
            {
                this._is_self = value;
            }
        }

        [ProtoMember(5, IsRequired=true, Name="times", DataFormat=DataFormat.TwosComplement)]
        public int times
        {
            get
            {
                return this._times;
            }
            set
            {
                this._times = value;
            }
        }

        /// <summary>
        /// The -1 initializer and DefaultValue(-1) agree, so leaving is_immediate untouched keeps
        /// tag 6 off the wire and the receiver still reads -1.
        /// </summary>
        [DefaultValue(-1), ProtoMember(6, IsRequired=false, Name="is_immediate", DataFormat=DataFormat.TwosComplement)]
        public int is_immediate
        {
            get
            {
                return this._is_immediate;
            }
            set
            {
                this._is_immediate = value;
            }
        }

        [ProtoMember(7, IsRequired=true, Name="limit", DataFormat=DataFormat.TwosComplement)]
        public int limit
        {
            get
            {
                return this._limit;
            }
            set
            {
                this._limit = value;
            }
        }

        /// <summary>
        /// Same -1 default pattern for tags 8 and 9. Only values other than -1 add bytes to the
        /// message.
        /// </summary>
        [DefaultValue(-1), ProtoMember(8, IsRequired=false, Name="broad_num", DataFormat=DataFormat.TwosComplement)]
        public int broad_num
        {
            get
            {
                return this._broad_num;
            }
            set
            {
                this._broad_num = value;
            }
        }

        [DefaultValue(-1), ProtoMember(9, IsRequired=false, Name="var1", DataFormat=DataFormat.TwosComplement)]
        public int var1
        {
            get
            {
                return this._var1;
            }
            set
            {
                this._var1 = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wraps a repeated list of photo groups at tag 2. Each group is a STRUCT_PHOTOS sub-message
    /// with a required type and its own id list.
    /// </summary>
    [ProtoContract(Name="SC_PHOTO_UPDATE_AND_ADD"), Serializable]
    public class SC_PHOTO_UPDATE_AND_ADD : IExtensible
    {
        private int _cmd_id = 0x6a04;
        private readonly List<STRUCT_PHOTOS> _photos = new List<STRUCT_PHOTOS>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0x6a04)]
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

        [ProtoMember(2, Name="photos", DataFormat=DataFormat.Default)]
        public List<STRUCT_PHOTOS> photos
        {
            get
            {
                return this._photos;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Nested group contract. type is required and always encoded. ids is a readonly repeated
        /// list that may be empty, in which case only the type field is written for the group.
        /// </summary>
        [ProtoContract(Name="STRUCT_PHOTOS"), Serializable]
        public class STRUCT_PHOTOS : IExtensible
        {
            private int _type;
            private readonly List<int> _ids = new List<int>();
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }

            [ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
            public int type
            {
                get
                {
                    return this._type;
                }
                set
                {
                    this._type = value;
                }
            }

            /// <summary>
            /// Unpacked repeated varint. For example, three ids below 128 cost six bytes: one key
            /// byte and one value byte each.
            /// </summary>
            [ProtoMember(2, Name="ids", DataFormat=DataFormat.TwosComplement)]
            public List<int> ids
            {
                get
                {
                    return this._ids;
                }
            }
        }
    }

    /// <summary>
    /// Same shape as the photo update, with a list of STRUCT_TITLE sub-messages under tag 2. An
    /// empty list makes the message consist of cmd_id only, and even that is omitted while it holds
    /// its default.
    /// </summary>
    [ProtoContract(Name="SC_TITLE_UPDATE_AND_ADD"), Serializable]
    public class SC_TITLE_UPDATE_AND_ADD : IExtensible
    {
        private int _cmd_id = 0x6a18;
        private readonly List<STRUCT_TITLE> _titles = new List<STRUCT_TITLE>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0x6a18)]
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

        [ProtoMember(2, Name="titles", DataFormat=DataFormat.Default)]
        public List<STRUCT_TITLE> titles
        {
            get
            {
                return this._titles;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Both fields are required, so every title entry always carries both its id and its expiry
        /// value, even when either is zero.
        /// </summary>
        [ProtoContract(Name="STRUCT_TITLE"), Serializable]
        public class STRUCT_TITLE : IExtensible
        {
            private int _title_id;
            /// <summary>
            /// Plain int with TwosComplement encoding. A negative value here would take ten varint
            /// bytes on the wire.
            /// </summary>
            private int _expired_time;
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }

            [ProtoMember(1, IsRequired=true, Name="title_id", DataFormat=DataFormat.TwosComplement)]
            public int title_id
            {
                get
                {
                    return this._title_id;
                }
                set
                {
                    this._title_id = value;
                }
            }

            [ProtoMember(2, IsRequired=true, Name="expired_time", DataFormat=DataFormat.TwosComplement)]
            public int expired_time
            {
                get
                {
                    return this._expired_time;
                }
                set
                {
                    this._expired_time = value;
                }
            }
        }
    }

    /// <summary>
    /// Carries only a repeated list of title ids at tag 2. The single-id name notwithstanding, the
    /// list may hold any number of ids, including none.
    /// </summary>
    [ProtoContract(Name="SC_TITLE_REMOVE"), Serializable]
    public class SC_TITLE_REMOVE : IExtensible
    {
        private int _cmd_id = 0x6a19;
        private readonly List<int> _title_id = new List<int>();
        private IExtension extensionObject;

        [DefaultValue(0x6a19), ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(2, Name="title_id", DataFormat=DataFormat.TwosComplement)]
        public List<int> title_id
        {
            get
            {
                return this._title_id;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Single required reward sub-message at tag 2. _reward starts out null and is filled by
    /// assignment or deserialization.
    /// </summary>
    [ProtoContract(Name="SC_TITLE_ACTIVE_RESULT"), Serializable]
    public class SC_TITLE_ACTIVE_RESULT : IExtensible
    {
        private int _cmd_id = 0x6a1a;
        private STRUCT_REWARD _reward;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0x6a1a)]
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

        [ProtoMember(2, IsRequired=true, Name="reward", DataFormat=DataFormat.Default)]
        public STRUCT_REWARD reward
        {
            get
            {
                return this._reward;
            }
            set
            {
                this._reward = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Top-level contract, not nested. It is reused by STRUCT_ACTIVITY_BUY.awards through its fully
    /// qualified name. idx defaults to -1 and select_group to 0; the other three fields are
    /// required.
    /// </summary>
    [ProtoContract(Name="STRUCT_MAY_SELECT_AWARD"), Serializable]
    public class STRUCT_MAY_SELECT_AWARD : IExtensible
    {
        private int _idx = -1;
        private int _award_type;
        private int _award_id;
        private int _qty;
        private int _select_group;
        private IExtension extensionObject;

        /// <summary>
        /// Optional with default -1, so an unset index is never transmitted and reads back as -1.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="idx", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
        public int idx
        {
            get
            {
                return this._idx;
            }
            set
            {
                this._idx = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="award_type", DataFormat=DataFormat.TwosComplement)]
        public int award_type
        {
            get
            {
                return this._award_type;
            }
            set
            {
                this._award_type = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="award_id", DataFormat=DataFormat.TwosComplement)]
        public int award_id
        {
            get
            {
                return this._award_id;
            }
            set
            {
                this._award_id = value;
            }
        }

        [ProtoMember(4, IsRequired=true, Name="qty", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// DefaultValue(0) matches the implicit zero of _select_group. A group of 0 is therefore
        /// omitted and reads back as 0.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="select_group", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int select_group
        {
            get
            {
                return this._select_group;
            }
            set
            {
                this._select_group = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Describes one purchasable offer. Every scalar and string is optional with a matching
    /// default: -1 for the ints and string.Empty for the strings. The two lists are readonly
    /// repeated fields, so only values that differ from their defaults reach the wire.
    /// </summary>
    [ProtoContract(Name="STRUCT_ACTIVITY_BUY"), Serializable]
    public class STRUCT_ACTIVITY_BUY : IExtensible
    {
        /// <summary>
        /// Initialised to string.Empty to match DefaultValue(""), so the property is never null
        /// before deserialization, and an empty id is left out when writing.
        /// </summary>
        private string _buy_id = string.Empty;
        private int _type = -1;
        /// <summary>
        /// Fully qualified as Protocol.S2C.STRUCT_MAY_SELECT_AWARD, the top-level contract declared
        /// above. Each element becomes a length-prefixed sub-message under tag 3.
        /// </summary>
        private readonly List<Protocol.S2C.STRUCT_MAY_SELECT_AWARD> _awards = new List<Protocol.S2C.STRUCT_MAY_SELECT_AWARD>();
        private int _buy_times = -1;
        private int _limit_times = -1;
        /// <summary>
        /// Holds the nested STRUCT_NEED_ITEM contract declared at the end of this class. Like the
        /// other repeated fields, decoded elements are appended to this readonly list.
        /// </summary>
        private readonly List<STRUCT_ACTIVITY_BUY.STRUCT_NEED_ITEM> _need_items = new List<STRUCT_ACTIVITY_BUY.STRUCT_NEED_ITEM>();
        private string _description = string.Empty;
        private int _global_limit_times = -1;
        private int _global_buy_times = -1;
        /// <summary>
        /// Same empty-string default pattern as buy_id and description. An empty value is omitted
        /// and reads back as empty rather than null.
        /// </summary>
        private string _off = string.Empty;
        private int _sort = -1;
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="buy_id", DataFormat=DataFormat.Default)]
        public string buy_id
        {
            get
            {
                return this._buy_id;
            }
            set
            {
                this._buy_id = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [ProtoMember(3, Name="awards", DataFormat=DataFormat.Default)]
        public List<Protocol.S2C.STRUCT_MAY_SELECT_AWARD> awards
        {
            get
            {
                return this._awards;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="buy_times", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
        public int buy_times
        {
            get
            {
                return this._buy_times;
            }
            set
            {
                this._buy_times = value;
            }
        }

        [DefaultValue(-1), ProtoMember(5, IsRequired=false, Name="limit_times", DataFormat=DataFormat.TwosComplement)]
        public int limit_times
        {
            get
            {
                return this._limit_times;
            }
            set
            {
                this._limit_times = value;
            }
        }

        [ProtoMember(6, Name="need_items", DataFormat=DataFormat.Default)]
        public List<STRUCT_ACTIVITY_BUY.STRUCT_NEED_ITEM> need_items
        {
            get
            {
                return this._need_items;
            }
        }

        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="description", DataFormat=DataFormat.Default)]
        public string description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        /// <summary>
        /// Tags 8 and 9 mirror limit_times and buy_times (tags 5 and 4). All four default to -1, so
        /// a missing counter is distinguishable from an explicit 0, which is written.
        /// </summary>
        [DefaultValue(-1), ProtoMember(8, IsRequired=false, Name="global_limit_times", DataFormat=DataFormat.TwosComplement)]
        public int global_limit_times
        {
            get
            {
                return this._global_limit_times;
            }
            set
            {
                this._global_limit_times = value;
            }
        }

        [DefaultValue(-1), ProtoMember(9, IsRequired=false, Name="global_buy_times", DataFormat=DataFormat.TwosComplement)]
        public int global_buy_times
        {
            get
            {
                return this._global_buy_times;
            }
            set
            {
                this._global_buy_times = value;
            }
        }

        [DefaultValue(""), ProtoMember(10, IsRequired=false, Name="off", DataFormat=DataFormat.Default)]
        public string off
        {
            get
            {
                return this._off;
            }
            set
            {
                this._off = value;
            }
        }

        /// <summary>
        /// Optional with default -1, like the other ints in this class. Only a value other than -1
        /// is sent.
        /// </summary>
        [DefaultValue(-1), ProtoMember(11, IsRequired=false, Name="sort", DataFormat=DataFormat.TwosComplement)]
        public int sort
        {
            get
            {
                return this._sort;
            }
            set
            {
                this._sort = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Requirement entry for an offer. All three fields are required, so each element always
        /// writes three varint fields even when they are zero.
        /// </summary>
        [ProtoContract(Name="STRUCT_NEED_ITEM"), Serializable]
        public class STRUCT_NEED_ITEM : IExtensible
        {
            private int _type;
            private int _id;
            private int _qty;
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }

            [ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
            public int type
            {
                get
                {
                    return this._type;
                }
                set
                {
                    this._type = value;
                }
            }

            [ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
            public int id
            {
                get
                {
                    return this._id;
                }
                set
                {
                    this._id = value;
                }
            }

            /// <summary>
            /// Required varint. A qty of 0 is still written as a key byte plus one zero byte, so
            /// every element keeps a fixed set of fields.
            /// </summary>
            [ProtoMember(3, IsRequired=true, Name="qty", DataFormat=DataFormat.TwosComplement)]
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
        }
    }
}
