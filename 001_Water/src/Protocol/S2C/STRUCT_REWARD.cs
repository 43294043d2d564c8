/*
 * Carries one reward bundle as a protobuf-net message made of 21 optional scalar amounts and 9
 * repeated lists, with tags 1 to 30 following declaration order. Every scalar defaults to 0. A
 * sender therefore leaves out each amount that is zero, and a receiver reads any absent amount as
 * 0, so "not sent" and "zero" cannot be told apart. The lists start empty and are filled in place
 * while reading. Fields the contract does not declare are kept in the extension object, so they
 * survive a read followed by a write.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Everything one server action grants. The fields and their order are those the Lua wrap lists;
	/// the element layouts are not visible in the code: lists with a quantity hold (id, qty) entries,
	/// as Reward.AddItem/AddGem/AddHallow take them, the others hold ids, as AddHero/AddEquip/... do.
	/// </summary>
	[Serializable, ProtoContract(Name=@"STRUCT_REWARD")]
	public class STRUCT_REWARD : IExtensible
	{
		/// <summary>
		/// protobuf-net creates instances through this parameterless constructor before it fills
		/// them. The field initializers below run here, so every list exists before the first
		/// element is read.
		/// </summary>
		public STRUCT_REWARD() {}
		
		/// <summary>
		/// Declared as long, so it holds 64-bit amounts. The int fields such as diamond overflow
		/// above 2147483647 instead.
		/// </summary>
		private long _role_exp = default(long);
		/// <summary>
		/// IsRequired = false together with DefaultValue(0) makes protobuf-net skip writing the
		/// field when it is 0. TwosComplement encodes it as a plain varint, so a negative value
		/// still costs 10 bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"role_exp", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long role_exp
		{
			get { return _role_exp; }
			set { _role_exp = value; }
		}
		private long _gold = default(long);
		[ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		/// <summary>
		/// An int, unlike gold and role_exp. A sender value wider than 32 bits cannot land here
		/// intact.
		/// </summary>
		private int _diamond = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		/// <summary>
		/// readonly, and exposed through a getter only. protobuf-net appends decoded entries to
		/// this existing list, so the list is never null. Callers can Clear or Add to it but cannot
		/// swap it for another list.
		/// </summary>
		private readonly List<STRUCT_REWARD_ITEM> _items = new List<STRUCT_REWARD_ITEM>();
		/// <summary>
		/// Repeated message field with no DataFormat packing. Each STRUCT_REWARD_ITEM goes out as
		/// its own length-prefixed entry under tag 4.
		/// </summary>
		[ProtoMember(4, Name=@"items", DataFormat = DataFormat.Default)]
		public List<STRUCT_REWARD_ITEM> items
		{
			get { return _items; }
		}
		/// <summary>
		/// Repeated ints without IsPacked are written one tag per element. Duplicates are kept as
		/// separate entries, in the order received.
		/// </summary>
		private readonly List<int> _heroes = new List<int>();
		[ProtoMember(5, Name=@"heroes", DataFormat = DataFormat.TwosComplement)]
		public List<int> heroes
		{
			get { return _heroes; }
		}
		private readonly List<int> _equips = new List<int>();
		[ProtoMember(6, Name=@"equips", DataFormat = DataFormat.TwosComplement)]
		public List<int> equips
		{
			get { return _equips; }
		}
		/// <summary>
		/// Same optional-int pattern as the other scalars: 0 is omitted on write, and an absent tag
		/// reads back as 0.
		/// </summary>
		private int _stamina = default(int);
		[ProtoMember(7, IsRequired = false, Name=@"stamina", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stamina
		{
			get { return _stamina; }
			set { _stamina = value; }
		}
		private int _energy = default(int);
		[ProtoMember(8, IsRequired = false, Name=@"energy", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int energy
		{
			get { return _energy; }
			set { _energy = value; }
		}
		/// <summary>
		/// Shares the STRUCT_REWARD_ITEM layout with items and hallows, so each entry carries an id
		/// and a qty rather than a bare int.
		/// </summary>
		private readonly List<STRUCT_REWARD_ITEM> _gems = new List<STRUCT_REWARD_ITEM>();
		[ProtoMember(9, Name=@"gems", DataFormat = DataFormat.Default)]
		public List<STRUCT_REWARD_ITEM> gems
		{
			get { return _gems; }
		}
		private readonly List<int> _tals = new List<int>();
		[ProtoMember(10, Name=@"tals", DataFormat = DataFormat.TwosComplement)]
		public List<int> tals
		{
			get { return _tals; }
		}
		private int _soul = default(int);
		[ProtoMember(11, IsRequired = false, Name=@"soul", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int soul
		{
			get { return _soul; }
			set { _soul = value; }
		}
		private int _equip_dust = default(int);
		[ProtoMember(12, IsRequired = false, Name=@"equip_dust", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int equip_dust
		{
			get { return _equip_dust; }
			set { _equip_dust = value; }
		}
		private int _travel_coin = default(int);
		[ProtoMember(13, IsRequired = false, Name=@"travel_coin", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int travel_coin
		{
			get { return _travel_coin; }
			set { _travel_coin = value; }
		}
		private int _daily_point = default(int);
		[ProtoMember(14, IsRequired = false, Name=@"daily_point", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int daily_point
		{
			get { return _daily_point; }
			set { _daily_point = value; }
		}
		private int _arena_coin = default(int);
		[ProtoMember(15, IsRequired = false, Name=@"arena_coin", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int arena_coin
		{
			get { return _arena_coin; }
			set { _arena_coin = value; }
		}
		/// <summary>
		/// Third and last list of id/qty pairs, under tag 16.
		/// </summary>
		private readonly List<STRUCT_REWARD_ITEM> _hallows = new List<STRUCT_REWARD_ITEM>();
		[ProtoMember(16, Name=@"hallows", DataFormat = DataFormat.Default)]
		public List<STRUCT_REWARD_ITEM> hallows
		{
			get { return _hallows; }
		}
		private int _hallow_dust = default(int);
		[ProtoMember(17, IsRequired = false, Name=@"hallow_dust", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hallow_dust
		{
			get { return _hallow_dust; }
			set { _hallow_dust = value; }
		}
		private int _crit_times = default(int);
		[ProtoMember(18, IsRequired = false, Name=@"crit_times", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int crit_times
		{
			get { return _crit_times; }
			set { _crit_times = value; }
		}
		/// <summary>
		/// Bare-int list under tag 19. An empty list writes nothing, and reading leaves it empty.
		/// </summary>
		private readonly List<int> _wings = new List<int>();
		[ProtoMember(19, Name=@"wings", DataFormat = DataFormat.TwosComplement)]
		public List<int> wings
		{
			get { return _wings; }
		}
		private int _club_donate = default(int);
		[ProtoMember(20, IsRequired = false, Name=@"club_donate", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int club_donate
		{
			get { return _club_donate; }
			set { _club_donate = value; }
		}
		private int _club_qual = default(int);
		[ProtoMember(21, IsRequired = false, Name=@"club_qual", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int club_qual
		{
			get { return _club_qual; }
			set { _club_qual = value; }
		}
		/// <summary>
		/// 64-bit like gold. Example: 3000000000 fits here but would not fit an int field such as
		/// club_donate.
		/// </summary>
		private long _club_gold = default(long);
		[ProtoMember(22, IsRequired = false, Name=@"club_gold", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long club_gold
		{
			get { return _club_gold; }
			set { _club_gold = value; }
		}
		private int _club_growth = default(int);
		[ProtoMember(23, IsRequired = false, Name=@"club_growth", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int club_growth
		{
			get { return _club_growth; }
			set { _club_growth = value; }
		}
		private int _donate_progress = default(int);
		[ProtoMember(24, IsRequired = false, Name=@"donate_progress", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int donate_progress
		{
			get { return _donate_progress; }
			set { _donate_progress = value; }
		}
		private int _achieve_point = default(int);
		[ProtoMember(25, IsRequired = false, Name=@"achieve_point", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int achieve_point
		{
			get { return _achieve_point; }
			set { _achieve_point = value; }
		}
		private readonly List<int> _fashions = new List<int>();
		[ProtoMember(26, Name=@"fashions", DataFormat = DataFormat.TwosComplement)]
		public List<int> fashions
		{
			get { return _fashions; }
		}
		private readonly List<int> _titles = new List<int>();
		[ProtoMember(27, Name=@"titles", DataFormat = DataFormat.TwosComplement)]
		public List<int> titles
		{
			get { return _titles; }
		}
		private int _vip_exp = default(int);
		[ProtoMember(28, IsRequired = false, Name=@"vip_exp", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vip_exp
		{
			get { return _vip_exp; }
			set { _vip_exp = value; }
		}
		/// <summary>
		/// Another long amount. Zero is omitted on the wire like every other scalar here.
		/// </summary>
		private long _adv_book_exp = default(long);
		[ProtoMember(29, IsRequired = false, Name=@"adv_book_exp", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long adv_book_exp
		{
			get { return _adv_book_exp; }
			set { _adv_book_exp = value; }
		}
		private int _tree_fruit = default(int);
		[ProtoMember(30, IsRequired = false, Name=@"tree_fruit", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int tree_fruit
		{
			get { return _tree_fruit; }
			set { _tree_fruit = value; }
		}
		/// <summary>
		/// Created on demand by Extensible.GetExtensionObject when protobuf-net meets a tag outside
		/// 1 to 30. Those bytes are kept and written back when the instance is serialized again.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// Nested pair type used by items, gems and hallows. Both of its fields are marked
		/// required.
		/// </summary>
		[Serializable, ProtoContract(Name=@"STRUCT_REWARD_ITEM")]
		public class STRUCT_REWARD_ITEM : IExtensible
		{
			public STRUCT_REWARD_ITEM() {}
			
			/// <summary>
			/// No DefaultValue and no initializer, so a new entry starts at id 0 until a value is
			/// set or read.
			/// </summary>
			private int _id;
			/// <summary>
			/// IsRequired = true makes protobuf-net always write this tag, even when the value is
			/// 0. Example: id 0 with qty 5 still emits both fields.
			/// </summary>
			[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
			/// <summary>
			/// Also required and always written. A qty of 0 is therefore sent explicitly rather
			/// than left out.
			/// </summary>
			private int _qty;
			[ProtoMember(2, IsRequired = true, Name=@"qty", DataFormat = DataFormat.TwosComplement)]
			public int qty
			{
				get { return _qty; }
				set { _qty = value; }
			}
			/// <summary>
			/// The item's own store for unknown tags, separate from the enclosing STRUCT_REWARD's
			/// store.
			/// </summary>
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
}
