/*
 * Server message that adds or refreshes heroes as a list of STRUCT_HERO_INFO records. Each record
 * has a required uid, optional scalars, a stones list and skill data. STRUCT_SKILL_GROUP and
 * STRUCT_SELECTED_SKIL_GROUP are embedded as sub-messages inside each record. Optional scalars
 * default to -1 and are not written at that value, so a reader sees -1 for any field the sender
 * left at -1.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"SC_HERO_INFO_ADD_UPDATE")]
	public partial class SC_HERO_INFO_ADD_UPDATE : IExtensible
	{
		public SC_HERO_INFO_ADD_UPDATE() {}
		
		private int _cmd_id = (int)20200;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20200)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Each element is written as a length-delimited sub-message under tag 2. On read,
		/// protobuf-net adds to this existing list, so an empty list means no hero records were
		/// sent.
		/// </summary>
		private readonly List<SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO> _heroes = new List<SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO>();
		[ProtoMember(2, Name=@"heroes", DataFormat = DataFormat.Default)]
		public List<SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO> heroes
		{
			get { return _heroes; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
		[System.Serializable, ProtoContract(Name=@"STRUCT_SKILL_GROUP")]
		public partial class STRUCT_SKILL_GROUP : IExtensible
		{
			public STRUCT_SKILL_GROUP() {}
			
			/// <summary>
			/// A plain repeated int list written with TwosComplement. Each entry is its own varint,
			/// so 0 costs one byte and any negative value costs ten.
			/// </summary>
			private readonly List<int> _skill_level = new List<int>();
			[ProtoMember(1, Name=@"skill_level", DataFormat = DataFormat.TwosComplement)]
			public List<int> skill_level
			{
				get { return _skill_level; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
	
		[System.Serializable, ProtoContract(Name=@"STRUCT_SELECTED_SKIL_GROUP")]
		public partial class STRUCT_SELECTED_SKIL_GROUP : IExtensible
		{
			public STRUCT_SELECTED_SKIL_GROUP() {}
			
			/// <summary>
			/// Both fields are required and have no DefaultValue, so they are written even at 0. A
			/// fresh instance sends battle_type 0 and group 0.
			/// </summary>
			private int _battle_type;
			[ProtoMember(1, IsRequired = true, Name=@"battle_type", DataFormat = DataFormat.TwosComplement)]
			public int battle_type
			{
				get { return _battle_type; }
				set { _battle_type = value; }
			}
			private int _group;
			[ProtoMember(2, IsRequired = true, Name=@"group", DataFormat = DataFormat.TwosComplement)]
			public int group
			{
				get { return _group; }
				set { _group = value; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
	
		[System.Serializable, ProtoContract(Name=@"STRUCT_HERO_INFO")]
		public partial class STRUCT_HERO_INFO : IExtensible
		{
			public STRUCT_HERO_INFO() {}
			
			/// <summary>
			/// Written for every record, including uid 0. Tag 1 is unused in this type, so its
			/// field numbers start at 2.
			/// </summary>
			private int _uid;
			[ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
			public int uid
			{
				get { return _uid; }
				set { _uid = value; }
			}
			/// <summary>
			/// id, adv, lv and star share one pattern: they start at -1 and are written only when
			/// different. Decoding a record that omits them leaves -1, so a real -1 cannot be told
			/// apart from a missing field.
			/// </summary>
			private int _id = (int)-1;
			[ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
			private int _adv = (int)-1;
			[ProtoMember(4, IsRequired = false, Name=@"adv", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int adv
			{
				get { return _adv; }
				set { _adv = value; }
			}
			private int _lv = (int)-1;
			[ProtoMember(5, IsRequired = false, Name=@"lv", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int lv
			{
				get { return _lv; }
				set { _lv = value; }
			}
			private int _star = (int)-1;
			[ProtoMember(6, IsRequired = false, Name=@"star", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int star
			{
				get { return _star; }
				set { _star = value; }
			}
			private readonly List<int> _stones = new List<int>();
			[ProtoMember(7, Name=@"stones", DataFormat = DataFormat.TwosComplement)]
			public List<int> stones
			{
				get { return _stones; }
			}
				
			/// <summary>
			/// The long version of the -1 default. exp 0 is written as a one-byte varint, and exp
			/// -1 is not written.
			/// </summary>
			private long _exp = -1L;
			[ProtoMember(8, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1L)]
			public long exp
			{
				get { return _exp; }
				set { _exp = value; }
			}
			/// <summary>
			/// An optional sub-message that defaults to null. While it is null, nothing is written
			/// for tag 9, so readers must check for null before reading skill_level.
			/// </summary>
			private SC_HERO_INFO_ADD_UPDATE.STRUCT_SKILL_GROUP _skill_groups = null;
			[ProtoMember(9, IsRequired = false, Name=@"skill_groups", DataFormat = DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(SC_HERO_INFO_ADD_UPDATE.STRUCT_SKILL_GROUP))]
			public SC_HERO_INFO_ADD_UPDATE.STRUCT_SKILL_GROUP skill_groups
			{
				get { return _skill_groups; }
				set { _skill_groups = value; }
			}
			/// <summary>
			/// A single selected index with the -1 default, kept apart from the list in field 12.
			/// Nothing in the class keeps the two in agreement.
			/// </summary>
			private int _selected_skill_group = (int)-1;
			[ProtoMember(10, IsRequired = false, Name=@"selected_skill_group", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int selected_skill_group
			{
				get { return _selected_skill_group; }
				set { _selected_skill_group = value; }
			}
			private int _protrait_id = (int)-1;
			[ProtoMember(11, IsRequired = false, Name=@"protrait_id", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int protrait_id
			{
				get { return _protrait_id; }
				set { _protrait_id = value; }
			}
			/// <summary>
			/// Each entry pairs a battle_type with a group. Nothing here stops two entries from
			/// having the same battle_type.
			/// </summary>
			private readonly List<SC_HERO_INFO_ADD_UPDATE.STRUCT_SELECTED_SKIL_GROUP> _selected_skill_groups = new List<SC_HERO_INFO_ADD_UPDATE.STRUCT_SELECTED_SKIL_GROUP>();
			[ProtoMember(12, Name=@"selected_skill_groups", DataFormat = DataFormat.Default)]
			public List<SC_HERO_INFO_ADD_UPDATE.STRUCT_SELECTED_SKIL_GROUP> selected_skill_groups
			{
				get { return _selected_skill_groups; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
	}
	
}
