namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// The treasure of one hero, as HeroMediator hands it to TreasureModule.UpdateModule: the hero's
	/// uid, the advance, the enhance count and the coats; STRUCT_COAT declares the coat state
	/// UpdateModule reads (tags guessed in field order; the schema is not here).
	/// </summary>
	[Serializable, ProtoContract(Name=@"STRUCT_TALISMAN_INFO")]
	public class STRUCT_TALISMAN_INFO : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name=@"hero_uid", DataFormat = DataFormat.TwosComplement)]
		public int hero_uid {get; set;}
		[ProtoMember(2, IsRequired = true, Name=@"adv", DataFormat = DataFormat.TwosComplement)]
		public int adv {get; set;}
		[ProtoMember(3, IsRequired = true, Name=@"enhance_times", DataFormat = DataFormat.TwosComplement)]
		public int enhance_times {get; set;}
		[ProtoMember(4, Name=@"coats", DataFormat = DataFormat.Default)]
		public List<STRUCT_COAT> coats {get {return _coats;}}
		private readonly List<STRUCT_COAT> _coats = new List<STRUCT_COAT>();
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[Serializable, ProtoContract(Name=@"STRUCT_COAT")]
		public class STRUCT_COAT : IExtensible
		{
			[ProtoMember(1, IsRequired = true, Name=@"coat_id", DataFormat = DataFormat.TwosComplement)]
			public int coat_id {get; set;}
			[ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
			public int level {get; set;}
			[ProtoMember(3, IsRequired = true, Name=@"star", DataFormat = DataFormat.TwosComplement)]
			public int star {get; set;}
			[ProtoMember(4, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
			public int exp {get; set;}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
}
