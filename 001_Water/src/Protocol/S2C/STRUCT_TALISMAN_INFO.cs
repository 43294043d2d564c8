namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its members are read nowhere in the code, so none are declared; it travels inside messages.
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
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
}
