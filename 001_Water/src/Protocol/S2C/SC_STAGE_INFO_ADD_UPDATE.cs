namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// No cmd_id: its id is not known, so ProtocolConf registers no id for it. The member tags
	/// start at 2, as in the messages beside it, where tag 1 is cmd_id.
	/// Its members are read nowhere in the code, so none are declared; it travels inside messages.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_STAGE_INFO_ADD_UPDATE")]
	public class SC_STAGE_INFO_ADD_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[Serializable, ProtoContract(Name=@"STRUCT_STAGE_INFO")]
		public class STRUCT_STAGE_INFO : IExtensible
		{
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		[Serializable, ProtoContract(Name=@"STRUCT_STAGE_MAP_INFO")]
		public class STRUCT_STAGE_MAP_INFO : IExtensible
		{
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
}
