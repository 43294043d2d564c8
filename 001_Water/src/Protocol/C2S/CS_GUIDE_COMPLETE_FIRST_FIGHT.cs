namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// No cmd_id: its id is not known, so ProtocolConf registers no id for it. The member tags
	/// It carries nothing else.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_GUIDE_COMPLETE_FIRST_FIGHT")]
	public class CS_GUIDE_COMPLETE_FIRST_FIGHT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
