// Messages that ProtocolConf.InitProtocol registers but whose layout and id appear nowhere in
// the code. Each is a contract class without members: with no cmd_id, AddProtocol passes over
// it and GetIdByType answers 0 for it. Give one its cmd_id and members once they are known.
namespace Protocol.B2R
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"BR_BATTLE_CMDS_UPDATE")]
	public class BR_BATTLE_CMDS_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"BR_PLAYER_LEAVE")]
	public class BR_PLAYER_LEAVE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"BR_AUTH")]
	public class BR_AUTH : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"BR_HEART_BEAT")]
	public class BR_HEART_BEAT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
