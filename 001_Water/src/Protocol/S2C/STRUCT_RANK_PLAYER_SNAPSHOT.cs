namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its members are read nowhere in the code, so none are declared; it travels inside messages.
	/// </summary>
	[Serializable, ProtoContract(Name=@"STRUCT_RANK_PLAYER_SNAPSHOT")]
	public class STRUCT_RANK_PLAYER_SNAPSHOT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
