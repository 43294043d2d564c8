namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its own members are read nowhere in the code, so none are declared; it travels inside
	/// messages. STRUCT_COAT declares the coat state TreasureModule.UpdateModule reads (tags
	/// guessed in field order; the schema is not here).
	/// </summary>
	[Serializable, ProtoContract(Name=@"STRUCT_TALISMAN_INFO")]
	public class STRUCT_TALISMAN_INFO : IExtensible
	{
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
