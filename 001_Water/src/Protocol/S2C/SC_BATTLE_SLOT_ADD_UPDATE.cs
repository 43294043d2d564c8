namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its id, 29008, is chosen as SC_ECHO_REPLY's was: outside every id ProtocolConf already holds.
	/// It declares the slot state Team.TeamUpdate reads: the slot, its hero, its equipment by
	/// position and its hallow (tags guessed in field order; the schema is not here).
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_BATTLE_SLOT_ADD_UPDATE")]
	public class SC_BATTLE_SLOT_ADD_UPDATE : IExtensible
	{
		private int _cmd_id = (int)29008;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)29008)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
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
