/*
 * Carries a batch of role records for an area. The outer message holds a repeated list of
 * STRUCT_AREA_ROLE_INFO, and each record nests repeated equipment and fashion entries plus an
 * optional hero sub-message, all declared as nested protobuf-net contracts. Only role_id and the
 * idx/equip_id and pos/id pairs are required. Every optional int defaults to -1 and each optional
 * string to empty, and protobuf-net leaves those values off the wire, so a reader cannot tell an
 * unset field from one sent with its default.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol.S2C
{

	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"SC_AREA_ROLE_INFO_UPDATE_AND_ADD")]
	public class SC_AREA_ROLE_INFO_UPDATE_AND_ADD : global::ProtoBuf.IExtensible
	{
		public SC_AREA_ROLE_INFO_UPDATE_AND_ADD() {}

		/// <summary>
		/// As in the sibling messages, 27000 equals its DefaultValue, so the command id is normally
		/// not serialized and the receiver sees it only through this initializer.
		/// </summary>
		private int _cmd_id = (int)27000;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(27000)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// The list is readonly and exposed through a getter only, so protobuf-net fills it with
		/// Add during deserialization. Merging a second payload into the same instance therefore
		/// appends roles rather than replacing them. An empty list writes nothing on the wire and
		/// reads back empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Protocol.S2C.SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_AREA_ROLE_INFO> _roles = new global::System.Collections.Generic.List<global::Protocol.S2C.SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_AREA_ROLE_INFO>();
		[global::ProtoBuf.ProtoMember(2, Name=@"roles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Protocol.S2C.SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_AREA_ROLE_INFO> roles
		{
			get { return _roles; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Pairs an idx with an equip_id; both are required, so each is written even when 0.
		/// </summary>
		[global::System.Serializable()]
		[global::ProtoBuf.ProtoContract(Name = @"STRUCT_EQUIP_INFO")]
		public class STRUCT_EQUIP_INFO : global::ProtoBuf.IExtensible
		{
			private int _idx;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int idx
			{
				get { return _idx; }
				set { _idx = value; }
			}
			private int _equip_id;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equip_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int equip_id
			{
				get { return _equip_id; }
				set { _equip_id = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		/// <summary>
		/// Has the same two-int shape as STRUCT_EQUIP_INFO, with pos and id under tags 1 and 2.
		/// </summary>
		[global::System.Serializable()]
		[global::ProtoBuf.ProtoContract(Name = @"STRUCT_FASHION")]
		public class STRUCT_FASHION : global::ProtoBuf.IExtensible
		{
			private int _pos;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pos
			{
				get { return _pos; }
				set { _pos = value; }
			}
			private int _id;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable()]
		[global::ProtoBuf.ProtoContract(Name = @"STRUCT_ROLE_HERO")]
		public class STRUCT_ROLE_HERO : global::ProtoBuf.IExtensible
		{
			public STRUCT_ROLE_HERO() {}

			/// <summary>
			/// hero_id and career are optional and start at -1. A hero with neither field changed
			/// serializes to an empty sub-message, which is only its tag and a zero length inside
			/// the parent.
			/// </summary>
			private int _hero_id = (int)-1;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int hero_id
			{
				get { return _hero_id; }
				set { _hero_id = value; }
			}
			private int _career = (int)-1;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"career", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int career
			{
				get { return _career; }
				set { _career = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		/// <summary>
		/// Holds one role's record. role_id is the only required field; every other scalar is
		/// optional with a -1 or empty-string default. equips, fashions and role_hero nest the
		/// sibling contracts declared above.
		/// </summary>
		[global::System.Serializable()]
		[global::ProtoBuf.ProtoContract(Name = @"STRUCT_AREA_ROLE_INFO")]
		public class STRUCT_AREA_ROLE_INFO : global::ProtoBuf.IExtensible
		{
			private int _role_id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int role_id
			{
				get { return _role_id; }
				set { _role_id = value; }
			}
			/// <summary>
			/// Strings default to string.Empty with a matching DefaultValue(""), so an empty name
			/// is skipped on write and reads back as empty, not null.
			/// </summary>
			private string _name = string.Empty;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
			/// <summary>
			/// Like roles, this list is filled by Add on deserialize and keeps wire order; nothing
			/// here checks idx for duplicates.
			/// </summary>
			private readonly global::System.Collections.Generic.List<global::Protocol.S2C.SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_EQUIP_INFO> _equips = new global::System.Collections.Generic.List<global::Protocol.S2C.SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_EQUIP_INFO>();
			[global::ProtoBuf.ProtoMember(3, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<global::Protocol.S2C.SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_EQUIP_INFO> equips
			{
				get { return _equips; }
			}

			/// <summary>
			/// area, location_x and location_y use -1 as the unset value. With TwosComplement a
			/// sent -1 would cost 10 bytes as a varint, but because -1 equals the default it is
			/// never written at all.
			/// </summary>
			private int _area = (int)-1;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int area
			{
				get { return _area; }
				set { _area = value; }
			}
			private int _location_x = (int)-1;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"location_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int location_x
			{
				get { return _location_x; }
				set { _location_x = value; }
			}
			private int _location_y = (int)-1;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"location_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int location_y
			{
				get { return _location_y; }
				set { _location_y = value; }
			}
			private int _title_id = (int)-1;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"title_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int title_id
			{
				get { return _title_id; }
				set { _title_id = value; }
			}
			private string _club_name = string.Empty;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"club_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string club_name
			{
				get { return _club_name; }
				set { _club_name = value; }
			}
			private int _wing = (int)-1;
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"wing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int wing
			{
				get { return _wing; }
				set { _wing = value; }
			}
			/// <summary>
			/// Behaves like equips and appends on merge; each STRUCT_FASHION carries its own
			/// required pos and id.
			/// </summary>
			private readonly global::System.Collections.Generic.List<global::Protocol.S2C.SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_FASHION> _fashions = new global::System.Collections.Generic.List<global::Protocol.S2C.SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_FASHION>();
			[global::ProtoBuf.ProtoMember(10, Name=@"fashions", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<global::Protocol.S2C.SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_FASHION> fashions
			{
				get { return _fashions; }
			}

			/// <summary>
			/// Defaults to -1 rather than 0, so a 0 is written to the wire, while -1 is omitted and
			/// read back from the initializer.
			/// </summary>
			private int _is_display_wing = (int)-1;
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"is_display_wing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int is_display_wing
			{
				get { return _is_display_wing; }
				set { _is_display_wing = value; }
			}
			private int _is_display_fashion = (int)-1;
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"is_display_fashion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int is_display_fashion
			{
				get { return _is_display_fashion; }
				set { _is_display_fashion = value; }
			}
			/// <summary>
			/// The hero sub-message starts null, and protobuf-net writes nothing for a null member.
			/// On read, it creates a STRUCT_ROLE_HERO only when tag 13 is present, so callers must
			/// null-check role_hero.
			/// </summary>
			private global::Protocol.S2C.SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_ROLE_HERO _role_hero = null;
			[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"role_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public global::Protocol.S2C.SC_AREA_ROLE_INFO_UPDATE_AND_ADD.STRUCT_ROLE_HERO role_hero
			{
				get { return _role_hero; }
				set { _role_hero = value; }
			}
			/// <summary>
			/// vip_lv, target_npc and color follow the same -1 default rule. Tags 14–16 are the
			/// highest in this record, so a new field needs an unused number of 17 or above.
			/// </summary>
			private int _vip_lv = (int)-1;
			[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"vip_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int vip_lv
			{
				get { return _vip_lv; }
				set { _vip_lv = value; }
			}
			private int _target_npc = (int)-1;
			[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"target_npc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int target_npc
			{
				get { return _target_npc; }
				set { _target_npc = value; }
			}
			private int _color = (int)-1;
			[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int color
			{
				get { return _color; }
				set { _color = value; }
			}

			/// <summary>
			/// Fields with tags this contract does not know are stored in extensionObject through
			/// the protobuf-net helper and written back on re-serialize. When createIfMissing is
			/// false and no such fields arrived, the call returns null.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}
