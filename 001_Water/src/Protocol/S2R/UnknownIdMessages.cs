// Messages that ProtocolConf.InitProtocol registers but whose layout and id appear nowhere in
// the code. Each is a contract class without members: with no cmd_id, AddProtocol passes over
// it and GetIdByType answers 0 for it. Give one its cmd_id and members once they are known.
namespace Protocol.S2R
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// With no ProtoMember fields, protobuf-net writes an instance of this contract as zero bytes;
	/// when reading, every field in the incoming payload goes into the extension object as an
	/// unknown field instead of being dropped.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SS_ROOM_INVITATION")]
	public class SS_ROOM_INVITATION : IExtensible
	{
		/// <summary>
		/// Starts null and stays null until something asks for it with createIfMissing true.
		/// Unknown fields read from the wire are kept here, so a message that is read and then
		/// written again carries those bytes back out unchanged.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so only code that holds the object as
		/// IExtensible can reach it. Extensible.GetExtensionObject creates the field through the
		/// ref on first request when createIfMissing is true; otherwise it returns whatever is
		/// stored, null included.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape as SS_ROOM_INVITATION: the name given to ProtoContract matches the class name,
	/// and the only state is the extension holder below.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SR_AUTH")]
	public class SR_AUTH : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SR_PLAYER_OFFLINE")]
	public class SR_PLAYER_OFFLINE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SR_ROOM_GET_INFO")]
	public class SR_ROOM_GET_INFO : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SR_ROOM_JOIN")]
	public class SR_ROOM_JOIN : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SR_ROOM_START")]
	public class SR_ROOM_START : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SR_ROOM_PREPARE")]
	public class SR_ROOM_PREPARE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Once members are added here, fields whose tags match them are read into those members, while
	/// tags that stay unmatched still fall through to the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SR_ROOM_UPDATE_PARTICIPANT_BATTLE_INFO")]
	public class SR_ROOM_UPDATE_PARTICIPANT_BATTLE_INFO : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SR_ROOM_REOPEN_BY_SERVER")]
	public class SR_ROOM_REOPEN_BY_SERVER : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SR_ROOM_BATTLE_INFO_UPDATE")]
	public class SR_ROOM_BATTLE_INFO_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Like every contract in this file, an instance built with new and serialized at once writes
	/// nothing, because its extension object is still null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SR_GM_COMMAND")]
	public class SR_GM_COMMAND : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SR_UPDATE_PLAYER_INFO")]
	public class SR_UPDATE_PLAYER_INFO : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SR_UPDATE_AND_ADD_PLAYER_FRIEND_INFO")]
	public class SR_UPDATE_AND_ADD_PLAYER_FRIEND_INFO : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SR_REMOVE_PLAYER_FRIEND_INFO")]
	public class SR_REMOVE_PLAYER_FRIEND_INFO : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// This is the last of the fifteen contracts here, and all fifteen follow the same pattern.
	/// Each instance has its own extension field, so unknown-field data is never shared between
	/// types or between instances.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SR_ROBOT_INFO_UPDATE")]
	public class SR_ROBOT_INFO_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
