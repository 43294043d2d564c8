/*
 * Declares protobuf-net data contracts for server messages about heroes, equipment and hallows,
 * with no behaviour of their own beyond holding values that the serializer reads and writes
 * through the attributes. Every top-level class puts a cmd_id at field 1, and each starts from its
 * own distinct fixed number, from 20207 to 20282. Some add result fields such as succ, star,
 * crit_times or a STRUCT_REWARD. Equipment and hallow state travels in pairs of messages: an
 * add/update message holding lists of nested element classes, and a remove message holding only a
 * list of int uids. No instance shares state with another; each keeps only its own fields and its
 * own lazily created extension object.
 */
using System;

namespace Protocol.S2C {
    //英雄升星返回
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_HERO_STAR_EMBED_RESULT")]
    public class SC_HERO_STAR_EMBED_RESULT : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Unknown fields that protobuf-net meets while decoding, meaning any tag this class does
        /// not map, are stored here so they can be written back out. It stays null until the
        /// serializer or a caller asks for it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The initializer and the DefaultValue attribute below both hold 20207, so a freshly
        /// constructed message and a decoded message that lacked field 1 end up with the same
        /// value. Keep the two numbers in step whenever one of them changes.
        /// </summary>
        private int _cmd_id = 20207;

        /// <summary>
        /// Field 1 is optional with a declared default, so protobuf-net skips it while cmd_id still
        /// equals 20207. That saves four bytes: one key byte (0x08) and three varint bytes, because
        /// 20207 lies between 16384 and 32767 and needs 15 bits. Any other value is written in
        /// full. Under TwosComplement a negative value would take ten varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20207)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference. It hands the field by ref to Extensible.GetExtensionObject, which
        /// allocates the store on first request only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //英雄升星返回
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_HERO_STAR_RESULT")]
    public class SC_HERO_STAR_RESULT : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This class uses a different initial command number from the previous class. The same
        /// initializer and DefaultValue pairing applies.
        /// </summary>
        private int _cmd_id = 20208;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20208)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// The extension hook is the same as in every other contract here and works on this
        /// instance's own field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //英雄技能选择响应
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_HERO_SKILL_SELECT_GROUP_RESULT")]
    public class SC_HERO_SKILL_SELECT_GROUP_RESULT : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The same default-number pattern applies with 20209. The message carries no payload
        /// beyond cmd_id.
        /// </summary>
        private int _cmd_id = 20209;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20209)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //英雄技能升级响应
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_HERO_SKILL_UPGRADE_RESULT")]
    public class SC_HERO_SKILL_UPGRADE_RESULT : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The same pattern applies with 20210. An encoded instance whose cmd_id is unchanged
        /// produces zero bytes.
        /// </summary>
        private int _cmd_id = 20210;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20210)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 装备信息: 增量添加/更新
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_EQUIP_INFO_ADD_UPDATE")]
    public class SC_EQUIP_INFO_ADD_UPDATE : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The list is readonly and created at construction, so the equips getter never returns
        /// null. protobuf-net decodes by adding items to this existing list instead of assigning a
        /// new one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO> _equips = new global::System.Collections.Generic.List<SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO>();
        private global::ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20250;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20250)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// This is repeated field 2, not packed, so each STRUCT_EQUIP_INFO is written as its own
        /// length-delimited entry under tag 2. An empty list writes nothing. Decoding into an
        /// instance that is being reused appends to any items already present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO> equips {
            get { return _equips; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// This nested element type numbers its fields 2 through 8; tag 1 is unused inside it.
        /// Every field is required, so all seven values are written even when they are 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"STRUCT_EQUIP_INFO")]
        public class STRUCT_EQUIP_INFO : global::ProtoBuf.IExtensible {
            private int _uid;
            private int _id;
            private int _upgrade;
            private int _adv;
            private int _main_prop_base;
            private int _star;
            private int _cost_gold;
            private global::ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// uid is required, so a value of 0 is still encoded, as key 0x10 followed by 0x00.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int uid {
                get { return _uid; }
                set { _uid = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int id {
                get { return _id; }
                set { _id = value; }
            }
            /// <summary>
            /// upgrade, adv and main_prop_base, which follow, are plain ints encoded as varints. As
            /// with every field in this class, their wire identity is the tag number, not the
            /// property name.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"upgrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int upgrade {
                get { return _upgrade; }
                set { _upgrade = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"adv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int adv {
                get { return _adv; }
                set { _adv = value; }
            }
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"main_prop_base", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int main_prop_base {
                get { return _main_prop_base; }
                set { _main_prop_base = value; }
            }
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int star {
                get { return _star; }
                set { _star = value; }
            }
            /// <summary>
            /// cost_gold is an int, so it cannot carry amounts above int.MaxValue.
            /// STRUCT_HALLOW_INFO.used_gold uses long instead.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"cost_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int cost_gold {
                get { return _cost_gold; }
                set { _cost_gold = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// 装备信息: 批量移除
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_EQUIP_INFO_REMOVE")]
    public class SC_EQUIP_INFO_REMOVE : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Like _equips, this list is created once and only ever filled in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _uids = new global::System.Collections.Generic.List<int>();
        private global::ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20251;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20251)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// This is a repeated, unpacked int field at tag 2: each uid is a separate key-plus-varint
        /// pair, so three small uids cost six bytes. An empty list puts nothing on the wire beyond
        /// cmd_id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"uids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> uids {
            get { return _uids; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 装备升星
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_EQUIP_STAR_UP_RESULT")]
    public class SC_EQUIP_STAR_UP_RESULT : global::ProtoBuf.IExtensible {
        /// <summary>
        /// These three backing fields start at false and 0. Because their properties are required,
        /// those defaults are still sent.
        /// </summary>
        private bool _succ;
        private int _star;
        private int _change_star;
        private global::ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20255;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20255)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// succ is required, so false is written explicitly as varint 0, and a decoded false
        /// reflects what was sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"succ", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool succ {
            get { return _succ; }
            set { _succ = value; }
        }
        /// <summary>
        /// star at tag 3 is required and is sent even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star {
            get { return _star; }
            set { _star = value; }
        }
        
        /// <summary>
        /// change_star at tag 4 is required. The value is signed, so a negative number is encoded
        /// as a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"change_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int change_star {
            get { return _change_star; }
            set { _change_star = value; }
        }

        /// <summary>
        /// The extension hook is unchanged from the other contracts.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 装备进阶结果
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"SC_EQUIP_ADV_RESULT")]
    public class SC_EQUIP_ADV_RESULT : ProtoBuf.IExtensible {
        /// <summary>
        /// From here on the attributes name ProtoBuf without the global:: prefix. This resolves to
        /// the same library unless a type or namespace called ProtoBuf becomes visible in Protocol
        /// or Protocol.S2C, which would then be picked first.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20256;

        /// <summary>
        /// cmd_id defaults to 20256, and this message has no payload beyond it.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20256)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 分解装备结果
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"SC_EQUIP_DECOMPOSE_RESULT")]
    public class SC_EQUIP_DECOMPOSE_RESULT : ProtoBuf.IExtensible {
        /// <summary>
        /// The reward type is declared outside this class. The field starts null.
        /// </summary>
        private STRUCT_REWARD _reward;
        private ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20257;

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20257)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// reward is declared required with no DefaultValue, unlike SC_EQUIP_COMBINE_RESULT.reward,
        /// which declares null as its default.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reward", DataFormat = ProtoBuf.DataFormat.Default)]
        public STRUCT_REWARD reward {
            get { return _reward; }
            set { _reward = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 装备重生结果
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"SC_EQUIP_REBORN_RESULT")]
    public class SC_EQUIP_REBORN_RESULT : ProtoBuf.IExtensible {
        /// <summary>
        /// The layout matches SC_EQUIP_DECOMPOSE_RESULT, with only the contract name and command
        /// number differing.
        /// </summary>
        private STRUCT_REWARD _reward;
        private ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20258;

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20258)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// reward is required at tag 2, the same as in the decompose result.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reward", DataFormat = ProtoBuf.DataFormat.Default)]
        public STRUCT_REWARD reward {
            get { return _reward; }
            set { _reward = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 锻造
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"SC_EQUIP_FORGE_RESULT")]
    public class SC_EQUIP_FORGE_RESULT : ProtoBuf.IExtensible {
        /// <summary>
        /// Both result fields start at false and 0.
        /// </summary>
        private bool _succ;
        private int _equip_id;
        private ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20259;

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20259)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// succ is required at tag 2 and is encoded even when false.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"succ", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool succ {
            get { return _succ; }
            set { _succ = value; }
        }

		/// <summary>
		/// equip_id is required at tag 3, so an equip_id of 0 is still sent.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"equip_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int equip_id {
            get { return _equip_id; }
            set { _equip_id = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 移星
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"SC_EQUIP_MOVE_STAR_RESULT")]
    public class SC_EQUIP_MOVE_STAR_RESULT : ProtoBuf.IExtensible {
        /// <summary>
        /// target_star is the only payload. It starts at 0.
        /// </summary>
        private int _target_star;
        private ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20260;

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20260)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// Required at tag 2: a target_star of 0 costs two bytes, 0x10 and 0x00.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"target_star", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int target_star {
            get { return _target_star; }
            set { _target_star = value; }
        }
        
		
			/// <summary>
			/// The extension hook is the same as in the other classes, despite its different
			/// indentation.
			/// </summary>
			ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 精炼结果
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"SC_EQUIP_UPGRADE_RESULT")]
    [System.Serializable]
    public class SC_EQUIP_UPGRADE_RESULT : ProtoBuf.IExtensible {

        /// <summary>
        /// This class declares its payload fields further down, next to their properties. Only the
        /// order in the source changes; the tags define the layout.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20261;

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20261)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

		/// <summary>
		/// The explicit initializer of 0 matches the int default. The required flag on the property
		/// means this 0 is written anyway.
		/// </summary>
		private int _crit_times = 0;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"crit_times", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int crit_times
		{
			get { return _crit_times; }
			set { _crit_times = value; }
		}
		/// <summary>
		/// up_times at tag 3 is also required. Together with cmd_id left at its default and
		/// crit_times at 0, a fresh instance encodes to four bytes: 0x10 0x00 0x18 0x00.
		/// </summary>
		private int _up_times = 0;
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"up_times", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int up_times
		{
			get { return _up_times; }
			set { _up_times = value; }
		}
		/// <summary>
		/// The extension hook works the same way as in the other classes.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //装备 合成结果
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_EQUIP_COMBINE_RESULT")]
    public class SC_EQUIP_COMBINE_RESULT : global::ProtoBuf.IExtensible {
        /// <summary>
        /// reward starts null and equip_uid starts 0, matching the DefaultValue attributes on their
        /// properties.
        /// </summary>
        private STRUCT_REWARD _reward = null;
        private int _equip_uid = 0;
        private global::ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20262;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20262)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// reward is optional with default null, so a null reward is left off the wire. A decoded
        /// message without field 2 keeps reward null, so readers need to check for null before
        /// using it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public STRUCT_REWARD reward {
            get { return _reward; }
            set { _reward = value; }
        }

        /// <summary>
        /// equip_uid declares default(int), which is 0, so a uid of 0 is never sent. After
        /// decoding, a missing field and an explicit 0 look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"equip_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int equip_uid {
            get { return _equip_uid; }
            set { _equip_uid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 精炼结果
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"SC_EQUIP_ONEKEY_UPGRADE_RESULT")]
    public class SC_EQUIP_ONEKEY_UPGRADE_RESULT : ProtoBuf.IExtensible {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This class has the same cmd_id and crit_times layout as SC_EQUIP_UPGRADE_RESULT, but
        /// with command 20263 and no up_times field.
        /// </summary>
        private int _cmd_id = 20263;

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20263)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

		/// <summary>
		/// crit_times is required at tag 2 and is written even when it is 0.
		/// </summary>
		private int _crit_times = 0;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"crit_times", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int crit_times
		{
			get { return _crit_times; }
			set { _crit_times = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 神器信息: 增量添加/更新
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_HALLOW_INFO_ADD_UPDATE")]
    public class SC_HALLOW_INFO_ADD_UPDATE : global::ProtoBuf.IExtensible {
        /// <summary>
        /// This list holds hallow entries for tag 2. Like every list here, it is readonly and
        /// filled in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO> _hallows = new global::System.Collections.Generic.List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO>();
        /// <summary>
        /// This second list holds STRUCT_EXP_HALLOW entries for tag 3. The two lists are encoded
        /// independently, and either may be empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_EXP_HALLOW> _exp_hallows = new global::System.Collections.Generic.List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_EXP_HALLOW>();
        private global::ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20280;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20280)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// hallows is an unpacked repeated message field at tag 2. Each element is written as its
        /// own length-delimited entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"hallows", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO> hallows {
            get { return _hallows; }
        }

        /// <summary>
        /// exp_hallows is repeated at tag 3. Decoding into a reused instance appends to both lists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"exp_hallows", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_EXP_HALLOW> exp_hallows {
            get { return _exp_hallows; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// This nested pair of ints is used as the element type of the enchant_props and
        /// replace_props lists.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"STRUCT_HALLOW_PROP")]
        public class STRUCT_HALLOW_PROP : global::ProtoBuf.IExtensible {
            private int _prop_type;
            private int _value;
            private global::ProtoBuf.IExtension extensionObject;

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"prop_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int prop_type {
                get { return _prop_type; }
                set { _prop_type = value; }
            }
            /// <summary>
            /// Within the setter below, value is the setter's implicit parameter, not this
            /// property. The assignment therefore copies the incoming argument into _value and does
            /// not recurse.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int value {
                get { return _value; }
                set { _value = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"STRUCT_HALLOW_INFO")]
        public class STRUCT_HALLOW_INFO : global::ProtoBuf.IExtensible {
            /// <summary>
            /// Three readonly lists follow: two of STRUCT_HALLOW_PROP and one of ints. None of them
            /// is ever null.
            /// </summary>
            private readonly global::System.Collections.Generic.List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP> _enchant_props = new global::System.Collections.Generic.List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP>();
            private readonly global::System.Collections.Generic.List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP> _replace_props = new global::System.Collections.Generic.List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP>();
            private readonly global::System.Collections.Generic.List<int> _lock_prop = new global::System.Collections.Generic.List<int>();
            private int _uid;
            private int _hallow_id;
            private int _up_lv;
            private int _adv_lv;
            private int _exp;
            /// <summary>
            /// used_gold is a long, unlike the int cost_gold in STRUCT_EQUIP_INFO, so it can exceed
            /// int.MaxValue. A negative value would still take ten varint bytes.
            /// </summary>
            private long _used_gold;
            private global::ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// uid and hallow_id use tags 1 and 2, and both are required.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int uid {
                get { return _uid; }
                set { _uid = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"hallow_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int hallow_id {
                get { return _hallow_id; }
                set { _hallow_id = value; }
            }
            /// <summary>
            /// enchant_props is repeated at tag 3, each entry a nested STRUCT_HALLOW_PROP.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, Name = @"enchant_props", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP> enchant_props {
                get { return _enchant_props; }
            }

            /// <summary>
            /// replace_props uses tag 7 even though it is declared between tags 3 and 4.
            /// protobuf-net matches by tag, so moving the declaration changes nothing on the wire,
            /// but changing the number would.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, Name = @"replace_props", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP> replace_props {
                get { return _replace_props; }
            }

            /// <summary>
            /// lock_prop is an unpacked repeated int at tag 4, with each entry written as its own
            /// key and varint.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, Name = @"lock_prop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> lock_prop {
                get { return _lock_prop; }
            }

            /// <summary>
            /// up_lv and adv_lv at tags 5 and 6 are required ints.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"up_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int up_lv {
                get { return _up_lv; }
                set { _up_lv = value; }
            }
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"adv_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int adv_lv {
                get { return _adv_lv; }
                set { _adv_lv = value; }
            }
            /// <summary>
            /// exp at tag 8 is required. Together with used_gold at tag 9, this class uses every
            /// tag from 1 to 9.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int exp {
                get { return _exp; }
                set { _exp = value; }
            }
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"used_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long used_gold {
                get { return _used_gold; }
                set { _used_gold = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// This nested element carries a hallow_id and a qty, both required.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"STRUCT_EXP_HALLOW")]
        public class STRUCT_EXP_HALLOW : global::ProtoBuf.IExtensible {
            private int _hallow_id;
            private int _qty;
            private global::ProtoBuf.IExtension extensionObject;

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"hallow_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int hallow_id {
                get { return _hallow_id; }
                set { _hallow_id = value; }
            }
            /// <summary>
            /// qty is a required int at tag 2, so a qty of 0 is still sent.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int qty {
                get { return _qty; }
                set { _qty = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

    }

    /// <summary>
    /// 神器信息: 批量移除
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_HALLOW_INFO_REMOVE")]
    public class SC_HALLOW_INFO_REMOVE : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The layout is the same as SC_EQUIP_INFO_REMOVE, with only the contract name and cmd_id
        /// default differing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _uids = new global::System.Collections.Generic.List<int>();
        private global::ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20281;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20281)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// This is an unpacked repeated int at tag 2. An empty list sends no removal entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"uids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> uids {
            get { return _uids; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 神器进阶结果
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"SC_HALLOW_ADV_RESULT")]
    public class SC_HALLOW_ADV_RESULT : ProtoBuf.IExtensible {
        /// <summary>
        /// cmd_id is this class's only mapped field. Any other field on the wire lands in
        /// extensionObject.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        private int _cmd_id = 20282;

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20282)]
        public int cmd_id {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// The extension hook is the same delegation as in every other class here.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
