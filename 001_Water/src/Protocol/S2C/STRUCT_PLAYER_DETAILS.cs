/*
 * Protobuf-net contract for another player's details, built from element types owned by other
 * messages: hero, equipment and hallow records, whole SC_BATTLE_SLOT_ADD_UPDATE messages as slots,
 * and per-slot property blocks. role_id and name are required, while the lists are created empty
 * and filled in wire order. A slot refers to its hero, equipment and hallow only through its uid
 * fields.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;

	/// <summary>
	/// Another player's details: who it is, the heroes, equipment and hallows its battle slots
	/// name, the slots themselves, and each slot's hero properties and combat points.
	/// </summary>
	[Serializable, ProtoContract(Name=@"STRUCT_PLAYER_DETAILS")]
	public class STRUCT_PLAYER_DETAILS : IExtensible
	{
		private int _role_id;
		[ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
		public int role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		/// <summary>
		/// Starts null rather than empty, so a freshly built instance has no name until one is
		/// assigned or read.
		/// </summary>
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private readonly List<SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO> _heroes = new List<SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO>();
		[ProtoMember(3, Name=@"heroes", DataFormat = DataFormat.Default)]
		public List<SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO> heroes
		{
			get { return _heroes; }
		}

		private readonly List<SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO> _equips = new List<SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO>();
		[ProtoMember(4, Name=@"equips", DataFormat = DataFormat.Default)]
		public List<SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO> equips
		{
			get { return _equips; }
		}

		private readonly List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO> _hallows = new List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO>();
		[ProtoMember(5, Name=@"hallows", DataFormat = DataFormat.Default)]
		public List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO> hallows
		{
			get { return _hallows; }
		}

		/// <summary>
		/// Each slot is a full SC_BATTLE_SLOT_ADD_UPDATE, so every nested slot also carries its own
		/// cmd_id, though that value stays off the wire while it equals 29008.
		/// </summary>
		private readonly List<SC_BATTLE_SLOT_ADD_UPDATE> _slots = new List<SC_BATTLE_SLOT_ADD_UPDATE>();
		[ProtoMember(6, Name=@"slots", DataFormat = DataFormat.Default)]
		public List<SC_BATTLE_SLOT_ADD_UPDATE> slots
		{
			get { return _slots; }
		}

		/// <summary>
		/// Entries are matched to slots only through their idx field. This list and the slots list
		/// are filled independently, so their orders need not agree.
		/// </summary>
		private readonly List<STRUCT_HERO_PROPS> _hero_props = new List<STRUCT_HERO_PROPS>();
		[ProtoMember(7, Name=@"hero_props", DataFormat = DataFormat.Default)]
		public List<STRUCT_HERO_PROPS> hero_props
		{
			get { return _hero_props; }
		}

		/// <summary>
		/// One slot's hero: its combat points and its properties.
		/// </summary>
		[Serializable, ProtoContract(Name=@"STRUCT_HERO_PROPS")]
		public class STRUCT_HERO_PROPS : IExtensible
		{
			private int _idx;
			[ProtoMember(1, IsRequired = true, Name=@"idx", DataFormat = DataFormat.TwosComplement)]
			public int idx
			{
				get { return _idx; }
				set { _idx = value; }
			}

			/// <summary>
			/// A 64-bit combat point total that is required, so it is written even when 0.
			/// </summary>
			private long _combat_pt;
			[ProtoMember(2, IsRequired = true, Name=@"combat_pt", DataFormat = DataFormat.TwosComplement)]
			public long combat_pt
			{
				get { return _combat_pt; }
				set { _combat_pt = value; }
			}

			/// <summary>
			/// Each property is a (type, value) pair, and several entries of one type are kept as
			/// separate entries.
			/// </summary>
			private readonly List<STRUCT_HERO_PROP> _props = new List<STRUCT_HERO_PROP>();
			[ProtoMember(3, Name=@"props", DataFormat = DataFormat.Default)]
			public List<STRUCT_HERO_PROP> props
			{
				get { return _props; }
			}

			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		/// <summary>
		/// A property (the id of its PropConfigData row) and its value.
		/// </summary>
		[Serializable, ProtoContract(Name=@"STRUCT_HERO_PROP")]
		public class STRUCT_HERO_PROP : IExtensible
		{
			private int _type;
			[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}

			/// <summary>
			/// A signed int written in two's-complement varint form, so a negative value costs ten
			/// bytes.
			/// </summary>
			private int _value;
			[ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
			public int value
			{
				get { return _value; }
				set { _value = value; }
			}

			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
