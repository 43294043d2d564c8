namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// No cmd_id: its id is not known, so ProtocolConf registers no id for it. The member tags
	/// start at 2, as in the messages beside it, where tag 1 is cmd_id.
	/// It declares the slot state Team.TeamUpdate reads: the slot, its hero, its equipment by
	/// position and its hallow (tags guessed in field order; the schema is not here).
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_BATTLE_SLOT_ADD_UPDATE")]
	public class SC_BATTLE_SLOT_ADD_UPDATE : IExtensible
	{
		[ProtoMember(2, IsRequired = true, Name=@"idx", DataFormat = DataFormat.TwosComplement)]
		public int idx {get; set;}
		[ProtoMember(3, IsRequired = true, Name=@"hero_uid", DataFormat = DataFormat.TwosComplement)]
		public int hero_uid {get; set;}
		[ProtoMember(4, Name=@"equips", DataFormat = DataFormat.Default)]
		public List<STRUCT_BATTLE_SLOT_EQUIP_INFO> equips {get {return _equips;}}
		private readonly List<STRUCT_BATTLE_SLOT_EQUIP_INFO> _equips = new List<STRUCT_BATTLE_SLOT_EQUIP_INFO>();
		[ProtoMember(5, IsRequired = true, Name=@"hallow_uid", DataFormat = DataFormat.TwosComplement)]
		public int hallow_uid {get; set;}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[Serializable, ProtoContract(Name=@"STRUCT_BATTLE_SLOT_EQUIP_INFO")]
		public class STRUCT_BATTLE_SLOT_EQUIP_INFO : IExtensible
		{
			[ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
			public int pos {get; set;}
			[ProtoMember(2, IsRequired = true, Name=@"equip_uid", DataFormat = DataFormat.TwosComplement)]
			public int equip_uid {get; set;}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
}
