// Messages that ProtocolConf.InitProtocol registers but whose layout and id appear nowhere in
// the code. Each is a contract class without members: with no cmd_id, AddProtocol passes over
// it and GetIdByType answers 0 for it. Give one its cmd_id and members once they are known.
namespace Protocol.R2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// The contract name matches the class name, and protobuf-net uses it as the message name, for
	/// example when it writes a schema.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RS_ERROR_MSG")]
	public class RS_ERROR_MSG : IExtensible
	{
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing true, which it does while
		/// reading fields the class does not declare; since the class declares none, every field of
		/// a payload read into it is kept here.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit implementation, so it is reached only through an IExtensible reference;
		/// Extensible.GetExtensionObject creates the store lazily through the ref and returns null
		/// while it is absent and createIfMissing is false.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape as RS_ERROR_MSG, so what holds there for unread fields holds here too.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RS_AUTH_RESULT")]
	public class RS_AUTH_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RS_ROOM_UPDATE_INFO")]
	public class RS_ROOM_UPDATE_INFO : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RS_ROOM_DETAILS_UPDATE_AND_ADD")]
	public class RS_ROOM_DETAILS_UPDATE_AND_ADD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RS_ROOM_REMOVE_ROLE")]
	public class RS_ROOM_REMOVE_ROLE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RS_ROOM_JOIN_RESULT")]
	public class RS_ROOM_JOIN_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RS_ROOM_CREATE_RESULT")]
	public class RS_ROOM_CREATE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RS_ROOM_PARTICIPANT_LEAVE")]
	public class RS_ROOM_PARTICIPANT_LEAVE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Like the others, an instance built in code rather than read serializes to an empty message,
	/// as it has neither fields nor extension data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RS_ROOM_REQUEST_BATTLE_INFO")]
	public class RS_ROOM_REQUEST_BATTLE_INFO : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
