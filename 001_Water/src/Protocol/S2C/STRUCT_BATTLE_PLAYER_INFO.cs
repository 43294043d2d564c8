/*
 * Protobuf-net contract describing one battle player: identity, appearance flags, equipment and
 * fashion entries borrowed from SC_AREA_ROLE_INFO_UPDATE_AND_ADD, and an optional nested block of
 * starting values. Only role_id is required at this level. Every other scalar carries a
 * DefaultValue, so senders omit it while it holds that default and receivers then keep the
 * initializer. The nested block holds total_gold, hp, wild_play_time and a list of opened chests,
 * each naming its wave, id and open count. Lists are created empty and filled in wire order.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// One player of a multi-player battle, as PlayerData and AvatarShowInfo read it. Equips and
	/// fashions use the (idx, equip_id) and (pos, id) entries of SC_AREA_ROLE_INFO_UPDATE_AND_ADD.
	/// </summary>
	[Serializable, ProtoContract(Name=@"STRUCT_BATTLE_PLAYER_INFO")]
	public class STRUCT_BATTLE_PLAYER_INFO : IExtensible
	{
		public STRUCT_BATTLE_PLAYER_INFO() {}
		
		/// <summary>
		/// This is required and has no default, so it is written on every send, including when it
		/// is 0.
		/// </summary>
		private int _role_id;
		[ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
		public int role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}
		/// <summary>
		/// Starts as an empty string rather than null. An empty name matches DefaultValue("") and
		/// is not written, so a receiver then keeps the empty string.
		/// </summary>
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _hero_id = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"hero_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hero_id
		{
			get { return _hero_id; }
			set { _hero_id = value; }
		}
		private int _color = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"color", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int color
		{
			get { return _color; }
			set { _color = value; }
		}
		/// <summary>
		/// When club_id is 0 and club_name is empty, neither tag 5 nor tag 6 is written.
		/// </summary>
		private int _club_id = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"club_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int club_id
		{
			get { return _club_id; }
			set { _club_id = value; }
		}
		private string _club_name = "";
		[ProtoMember(6, IsRequired = false, Name=@"club_name", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string club_name
		{
			get { return _club_name; }
			set { _club_name = value; }
		}
		private int _vip_lv = default(int);
		[ProtoMember(7, IsRequired = false, Name=@"vip_lv", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vip_lv
		{
			get { return _vip_lv; }
			set { _vip_lv = value; }
		}
		private int _title = default(int);
		[ProtoMember(8, IsRequired = false, Name=@"title", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int title
		{
			get { return _title; }
			set { _title = value; }
		}
		/// <summary>
		/// These flags are sent as ints, not bools, so any value other than 0 reaches the receiver
		/// unchanged. A 0 is omitted and read back as 0.
		/// </summary>
		private int _is_open_pvp = default(int);
		[ProtoMember(9, IsRequired = false, Name=@"is_open_pvp", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int is_open_pvp
		{
			get { return _is_open_pvp; }
			set { _is_open_pvp = value; }
		}
		private int _is_fashion_on = default(int);
		[ProtoMember(10, IsRequired = false, Name=@"is_fashion_on", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int is_fashion_on
		{
			get { return _is_fashion_on; }
			set { _is_fashion_on = value; }
		}
		private int _career_idx = default(int);
		[ProtoMember(11, IsRequired = false, Name=@"career_idx", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int career_idx
		{
			get { return _career_idx; }
			set { _career_idx = value; }
		}
		private int _wing = default(int);
		[ProtoMember(12, IsRequired = false, Name=@"wing", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int wing
		{
			get { return _wing; }
			set { _wing = value; }
		}
		/// <summary>
		/// The element type belongs to SC_AREA_ROLE_INFO_UPDATE_AND_ADD, so a change to that nested
		/// contract also changes the layout of this message's tag 13.
		/// </summary>
		private readonly List<SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_EQUIP_INFO> _equips = new List<SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_EQUIP_INFO>();
		[ProtoMember(13, Name=@"equips", DataFormat = DataFormat.Default)]
		public List<SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_EQUIP_INFO> equips
		{
			get { return _equips; }
		}
		/// <summary>
		/// Tag 14 identifies these entries on the wire. Each received entry is appended here, and a
		/// message without tag 14 leaves the list empty.
		/// </summary>
		private readonly List<SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_FASHION> _fasions = new List<SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_FASHION>();
		[ProtoMember(14, Name=@"fasions", DataFormat = DataFormat.Default)]
		public List<SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_FASHION> fasions
		{
			get { return _fasions; }
		}
		/// <summary>
		/// Null unless tag 15 arrives, so code reading gold, hp or chests must test it first; an
		/// absent block leaves no object at all.
		/// </summary>
		private STRUCT_BATTLE_PLAYER_INIT_INFO _init_info = null;
		[ProtoMember(15, IsRequired = false, Name=@"init_info", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public STRUCT_BATTLE_PLAYER_INIT_INFO init_info
		{
			get { return _init_info; }
			set { _init_info = value; }
		}
		/// <summary>
		/// Stores unknown tags, so extra player fields from a sender do not make reading fail and
		/// are written back out on re-serialization.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[Serializable, ProtoContract(Name=@"STRUCT_BATTLE_PLAYER_INIT_INFO")]
		public class STRUCT_BATTLE_PLAYER_INIT_INFO : IExtensible
		{
			public STRUCT_BATTLE_PLAYER_INIT_INFO() {}
			
			/// <summary>
			/// A 64-bit value written as a varint, so amounts beyond the int range survive. A
			/// negative total would take ten bytes.
			/// </summary>
			private long _total_gold = default(long);
			[ProtoMember(1, IsRequired = false, Name=@"total_gold", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long total_gold
			{
				get { return _total_gold; }
				set { _total_gold = value; }
			}
			private int _hp = default(int);
			[ProtoMember(2, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int hp
			{
				get { return _hp; }
				set { _hp = value; }
			}
			private int _wild_play_time = default(int);
			[ProtoMember(3, IsRequired = false, Name=@"wild_play_time", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int wild_play_time
			{
				get { return _wild_play_time; }
				set { _wild_play_time = value; }
			}
			/// <summary>
			/// Each opened chest is its own STRUCT_CHEST element, and two entries may share a
			/// chest_id with different chest_wave values, since nothing here merges them.
			/// </summary>
			private readonly List<STRUCT_CHEST> _opened_chests = new List<STRUCT_CHEST>();
			[ProtoMember(4, Name=@"opened_chests", DataFormat = DataFormat.Default)]
			public List<STRUCT_CHEST> opened_chests
			{
				get { return _opened_chests; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
			[Serializable, ProtoContract(Name=@"STRUCT_CHEST")]
			public class STRUCT_CHEST : IExtensible
			{
				public STRUCT_CHEST() {}
				
				/// <summary>
				/// All three chest fields are required and have no default, so each is written on
				/// every send, zeros included, unlike the optional scalars above.
				/// </summary>
				private int _chest_wave;
				[ProtoMember(1, IsRequired = true, Name=@"chest_wave", DataFormat = DataFormat.TwosComplement)]
				public int chest_wave
				{
					get { return _chest_wave; }
					set { _chest_wave = value; }
				}
				private int _chest_id;
				[ProtoMember(2, IsRequired = true, Name=@"chest_id", DataFormat = DataFormat.TwosComplement)]
				public int chest_id
				{
					get { return _chest_id; }
					set { _chest_id = value; }
				}
				private int _open_qty;
				[ProtoMember(3, IsRequired = true, Name=@"open_qty", DataFormat = DataFormat.TwosComplement)]
				public int open_qty
				{
					get { return _open_qty; }
					set { _open_qty = value; }
				}
				private IExtension extensionObject;
				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
		}
	}
}
