namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its members are read nowhere in the code, so none are declared; it travels inside messages.
	/// </summary>
	[Serializable, ProtoContract(Name=@"STRUCT_PLAYER_DETAILS")]
	public class STRUCT_PLAYER_DETAILS : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
