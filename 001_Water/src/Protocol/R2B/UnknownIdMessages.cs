// Messages that ProtocolConf.InitProtocol registers but whose layout and id appear nowhere in
// the code. Each is a contract class without members: with no cmd_id, AddProtocol passes over
// it and GetIdByType answers 0 for it. Give one its cmd_id and members once they are known.
namespace Protocol.R2B
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"RB_CREATE_BATTLE")]
	public class RB_CREATE_BATTLE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RB_JOINING_PLAYER")]
	public class RB_JOINING_PLAYER : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RB_PLAYER_LEAVE")]
	public class RB_PLAYER_LEAVE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RB_BATTLE_CMDS_UPDATE")]
	public class RB_BATTLE_CMDS_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RB_BATTLE_CLOSE")]
	public class RB_BATTLE_CLOSE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RB_HEART_BEAT")]
	public class RB_HEART_BEAT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
