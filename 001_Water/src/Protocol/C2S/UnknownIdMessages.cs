// Messages that ProtocolConf.InitProtocol registers but whose layout and id appear nowhere in
// the code. Each is a contract class without members: with no cmd_id, AddProtocol passes over
// it and GetIdByType answers 0 for it. Give one its cmd_id and members once they are known.
namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// The contract name equals the class name, and with nothing declared an instance serializes to
	/// zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LOGIN_CS_ACCOUNT_LOGIN")]
	public class LOGIN_CS_ACCOUNT_LOGIN : IExtensible
	{
		/// <summary>
		/// Null until GetExtensionObject is called with createIfMissing true. protobuf-net then
		/// stores fields it cannot map here and writes them back on the next serialize.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Every field read into this type is unknown to it, so it survives only as extension data in
	/// extensionObject.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LOGIN_CS_PLATFORM_LOGIN")]
	public class LOGIN_CS_PLATFORM_LOGIN : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The compiler supplies the public parameterless constructor that protobuf-net calls when it
	/// creates an instance while reading.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LOGIN_CS_FAST_LOGIN")]
	public class LOGIN_CS_FAST_LOGIN : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares no cmd_id, so no id travels inside its body, unlike CS_ECHO, whose field 1 defaults
	/// to 19000.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LOGIN_CS_GET_SERVER")]
	public class LOGIN_CS_GET_SERVER : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A field 1 read from the wire is kept here as extension data, not as a cmd_id, because no
	/// ProtoMember claims that number.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LOGIN_CS_CHOOSE_SERVER")]
	public class LOGIN_CS_CHOOSE_SERVER : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Differs from its neighbours only in class and contract name; its layout and behaviour are
	/// the same as theirs.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LOGIN_CS_REGISTER")]
	public class LOGIN_CS_REGISTER : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// [Serializable] covers extensionObject as well, since that field carries no NonSerialized
	/// mark.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LOGIN_CS_MODIFY_PASSWD")]
	public class LOGIN_CS_MODIFY_PASSWD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// GetExtensionObject is implemented explicitly, so it can be reached only through an
	/// IExtensible reference, not through the class type.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LOGIN_CS_PTR_GET_INFO")]
	public class LOGIN_CS_PTR_GET_INFO : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Serializes to an empty body unless an earlier read filled in extension data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LOGIN_CS_PTR_REGISTER")]
	public class LOGIN_CS_PTR_REGISTER : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Fields read into it go to extension storage, since the class has no ProtoMember to receive
	/// them.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LOGIN_CS_CDK")]
	public class LOGIN_CS_CDK : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// With no members, two freshly built instances serialize the same way, to an empty body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LOGIN_CS_GM_LOGIN")]
	public class LOGIN_CS_GM_LOGIN : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has no cmd_id property, so no id can be read from or set on an instance of it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_GAME_AUTH")]
	public class CS_GAME_AUTH : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// As in every class of this file, extensionObject is private and touched only through
	/// Extensible.GetExtensionObject.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_GM_COMMAND")]
	public class CS_GM_COMMAND : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No constructor is written, so the default one runs and leaves extensionObject null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_TIME_REQUEST")]
	public class CS_TIME_REQUEST : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The body carries nothing of its own; extension data from a prior read is all it can write
	/// back.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CREATE_NAME")]
	public class CS_CREATE_NAME : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A ProtoContract without ProtoMember attributes, so protobuf-net maps no field numbers for it
	/// at all.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CREATE_ACCOUNT")]
	public class CS_CREATE_ACCOUNT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reading it and writing it back keeps any unknown fields intact through the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_GET_RANDOM_NAME")]
	public class CS_GET_RANDOM_NAME : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape as LOGIN_CS_ACCOUNT_LOGIN at the top of this file; only the names differ.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_SYSTEM_OPTION_SET")]
	public class CS_SYSTEM_OPTION_SET : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty contract, so an instance built in code and then serialized produces no bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CHANGE_NAME")]
	public class CS_CHANGE_NAME : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// CS_GUIDE_COMPLETE_FIRST_FIGHT, also in Protocol.C2S, holds cmd_id 19007, while this class
	/// declares no id at all.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_GUIDE_SET_STEP")]
	public class CS_GUIDE_SET_STEP : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Like CS_GUIDE_SET_STEP above, it carries neither a cmd_id nor any other declared field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_GUIDE_SET_SPECIAL_INFO")]
	public class CS_GUIDE_SET_SPECIAL_INFO : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Fields sent to it are not lost on read; extension storage holds them until the object is
	/// written again.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_GIFT_CODE")]
	public class CS_GIFT_CODE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The explicit IExtensible method is its only member besides the private extension field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_TALK_TO_NPC")]
	public class CS_TALK_TO_NPC : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Marked [Serializable], so .NET runtime serialization accepts it as well as protobuf-net.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_HERO_ADVANCE")]
	public class CS_HERO_ADVANCE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Serialized fresh, the body is empty, and the contract name plays no part in the bytes
	/// written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_HERO_DECOMPOSE")]
	public class CS_HERO_DECOMPOSE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// As the class declares no members, protobuf-net has no required field to check when reading
	/// it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_HERO_REBORN")]
	public class CS_HERO_REBORN : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Unknown field numbers read into it go into the extension object, which protobuf-net creates
	/// when it first needs one.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_HERO_COMBINE")]
	public class CS_HERO_COMBINE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Two instances compare only by reference, since the class overrides neither Equals nor
	/// GetHashCode.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_HERO_UPGRADE")]
	public class CS_HERO_UPGRADE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds no state of its own beyond the extension object, which is created only on demand.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_HERO_STAR_EMBED")]
	public class CS_HERO_STAR_EMBED : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No cmd_id is declared here, whereas the C2S messages that have ids keep theirs as field 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_HERO_STAR")]
	public class CS_HERO_STAR : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The contract name is given as a literal, so renaming the class would leave the contract name
	/// unchanged.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_HERO_SKILL_SELECT_GROUP")]
	public class CS_HERO_SKILL_SELECT_GROUP : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An instance written before any read produces an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_HERO_SKILL_UPGRADE")]
	public class CS_HERO_SKILL_UPGRADE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has the same members as the other classes here: a private extension field and its accessor.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_HERO_CHANGE_PROTRAIT")]
	public class CS_HERO_CHANGE_PROTRAIT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reads into this class cannot fail for a missing required field, since none is declared.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_AUTO_TRAVEL_AREA_START")]
	public class CS_AUTO_TRAVEL_AREA_START : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No public property exists, so callers can neither set nor read any message content directly.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_AUTO_TRAVEL_REFRESH")]
	public class CS_AUTO_TRAVEL_REFRESH : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Content that arrives for it can be reached only through protobuf-net's extension API.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_AUTO_TRAVEL_GET_REWARD")]
	public class CS_AUTO_TRAVEL_GET_REWARD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has only the default constructor, so every new instance starts out identical.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_TRAVEL_BUY_AUTO_SECRET_SHOP")]
	public class CS_TRAVEL_BUY_AUTO_SECRET_SHOP : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Serializing writes back only the extension data that a previous read collected.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_TRAVEL_CLOSE_AUTO_SECRET_SHOP")]
	public class CS_TRAVEL_CLOSE_AUTO_SECRET_SHOP : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// CS_TRAVEL_RANDOM_BOSS_START and CS_TRAVEL_RANDOM_BOSS_VERIFY carry ids 19005 and 19006 plus
	/// fields; this class has neither.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_TRAVEL_QUICK_COMPLETE_RANDOM_BOSS")]
	public class CS_TRAVEL_QUICK_COMPLETE_RANDOM_BOSS : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty contract whose class name and contract name are the same string.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_RANK_GET_TOP_LEVEL")]
	public class CS_RANK_GET_TOP_LEVEL : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares no ProtoMember, so it reserves no field number.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_RANK_GET_TOP_STAGE")]
	public class CS_RANK_GET_TOP_STAGE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Unlike CS_ARENA_ATTACK, with its cmd_id of 19001 and two required fields, this class
	/// declares nothing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_RANK_GET_TOP_ARENA")]
	public class CS_RANK_GET_TOP_ARENA : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Like the other CS_RANK_GET_TOP classes here, it has no members to fill in before sending.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_RANK_GET_TOP_RANDOM_BOSS")]
	public class CS_RANK_GET_TOP_RANDOM_BOSS : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds nothing but its extension field, which is created on demand.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_RANK_GET_TOP_ACHIEVEMENT")]
	public class CS_RANK_GET_TOP_ACHIEVEMENT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// CS_SHENMO_START has cmd_id 19003 and a required level, but this class has no members.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_RANK_GET_TOP_SHENMO")]
	public class CS_RANK_GET_TOP_SHENMO : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A freshly built instance writes an empty body when serialized.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_RANK_GET_TOP_CLUB")]
	public class CS_RANK_GET_TOP_CLUB : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty layout as CS_RANK_GET_TOP_CLUB just above it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_RANK_GET_TOP_CLUB_BY_COMBAT_POINT")]
	public class CS_RANK_GET_TOP_CLUB_BY_COMBAT_POINT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// With no members, the default constructor leaves nothing but a null extension field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_RANK_GET_TOP_COMBAT_POINT")]
	public class CS_RANK_GET_TOP_COMBAT_POINT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Data received for it stays in the extension object and is written back unchanged.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_RANK_GET_TOP_ADV_BOOK")]
	public class CS_RANK_GET_TOP_ADV_BOOK : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty contract class, implemented the same way as the others in this namespace block.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_RANK_GET_TOP_WORLD_TREE")]
	public class CS_RANK_GET_TOP_WORLD_TREE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// With no id property, the type itself is the only thing that distinguishes this message in
	/// code.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_GET_PLAYER_DETAIL")]
	public class CS_GET_PLAYER_DETAIL : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Its instances serialize to the same empty body as those of CS_GET_PLAYER_DETAIL.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_GET_PLAYER_SNAPSHOT")]
	public class CS_GET_PLAYER_SNAPSHOT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// CS_ARENA_VERIFY has cmd_id 19002, a token and a battle stage info, but this class has none
	/// of them.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_ARENA_GET_TARGET_LIST")]
	public class CS_ARENA_GET_TARGET_LIST : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// It has no required fields, so protobuf-net accepts an empty body when reading it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_ARENA_RECHARGE_FIGHT_TIMES")]
	public class CS_ARENA_RECHARGE_FIGHT_TIMES : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The extension field is created only when protobuf-net or a caller asks for it with
	/// createIfMissing true.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_ARENA_CLEAR_CD")]
	public class CS_ARENA_CLEAR_CD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty contract, so any field read into it ends up as extension data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_ARENA_READ_RECORD")]
	public class CS_ARENA_READ_RECORD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// CS_CHAT_SEND_MESSAGE has cmd_id 19008 and a message field, but this class declares neither.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CHAT_JOIN_CHANEL")]
	public class CS_CHAT_JOIN_CHANEL : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Unlike STRUCT_CHAT_MESSAGE, it declares no voice or message field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CHAT_REQUEST_VOICE")]
	public class CS_CHAT_REQUEST_VOICE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty shape as CS_CHAT_JOIN_CHANEL.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CHAT_READ_CHANEL")]
	public class CS_CHAT_READ_CHANEL : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// There is nothing to set before serializing, and the output is empty unless extension data
	/// exists.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CHAT_GET_CHANEL_ID")]
	public class CS_CHAT_GET_CHANEL_ID : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Unknown fields read into it are kept and survive a round trip through serialization.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CHAT_LEAVE_CHANEL")]
	public class CS_CHAT_LEAVE_CHANEL : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// CS_SHENMO_VERIFY_BATTLE carries cmd_id 19004 with a token and info, while this class carries
	/// nothing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_SHENMO_PLAYER_RESET")]
	public class CS_SHENMO_PLAYER_RESET : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares no members, so reading it puts any bytes only into extension storage.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_SHENMO_IS_AVAILABLE")]
	public class CS_SHENMO_IS_AVAILABLE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty layout as the other memberless CS_SHENMO classes of this file.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_SHENMO_QUICK_COMPLETE")]
	public class CS_SHENMO_QUICK_COMPLETE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An instance differs from a CS_SHENMO_QUICK_COMPLETE instance only in its runtime type.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_SHENMO_VIP_QUICK_COMPLETE")]
	public class CS_SHENMO_VIP_QUICK_COMPLETE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has only the default constructor and the explicit extension accessor.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_SHENMO_BUY_VIP_RESET")]
	public class CS_SHENMO_BUY_VIP_RESET : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Writes an empty body when fresh, and no cmd_id default is supplied for it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_SHENMO_REFRESH")]
	public class CS_SHENMO_REFRESH : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty contract whose ProtoContract Name matches the class name exactly.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_WING_ADV")]
	public class CS_WING_ADV : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has no ProtoMember attributes, so no field numbers are in use in this type.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_WING_STAR_UP")]
	public class CS_WING_STAR_UP : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Fields read into it are held in the extension object, which is created on the first unknown
	/// field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_WING_COMBINE")]
	public class CS_WING_COMBINE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same members as CS_WING_ADV: only the extension field and its accessor.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_WING_SET_DISPLAY")]
	public class CS_WING_SET_DISPLAY : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A freshly built instance serializes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_WING_REFRESH")]
	public class CS_WING_REFRESH : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares no id, so its type is the only thing separating it from CS_WING_ADV.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_FASHION_ADV")]
	public class CS_FASHION_ADV : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty layout, so reading any message into it leaves every field in extension storage.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_FASHION_COMBINE")]
	public class CS_FASHION_COMBINE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Nothing is required, so an empty body reads back as a valid instance.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_FASHION_SET_DISPLAY")]
	public class CS_FASHION_SET_DISPLAY : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape as CS_FASHION_SET_DISPLAY just above.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_FASHION_REFRESH")]
	public class CS_FASHION_REFRESH : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds only the extension field, which is null on a newly built instance.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_GET_MY_CLUB_DETAIL")]
	public class CS_GET_MY_CLUB_DETAIL : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares no fields, so any content sent with it can travel only as extension data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_SEARCH_BY_NAME")]
	public class CS_CLUB_SEARCH_BY_NAME : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty contract whose instances are interchangeable in serialized form until extension
	/// data is added.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_OBSERVE")]
	public class CS_CLUB_OBSERVE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has only the default constructor, and extensionObject starts null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_APPLY")]
	public class CS_CLUB_APPLY : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Unknown fields read into it come back out when it is serialized again.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_APPLICATION_RESPONSE")]
	public class CS_CLUB_APPLICATION_RESPONSE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty layout as CS_CLUB_APPLICATION_RESPONSE.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_SET_TITLE")]
	public class CS_CLUB_SET_TITLE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A freshly built instance writes no bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_LEAVE")]
	public class CS_CLUB_LEAVE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No ProtoMember is declared, so it claims no field number.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_KICK")]
	public class CS_CLUB_KICK : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The contract name is written exactly as the class name stands.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_TANHE")]
	public class CS_CLUB_TANHE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// It has no required fields, so reading an empty body gives a valid instance.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_GIVE_STAMINA")]
	public class CS_CLUB_GIVE_STAMINA : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same members as CS_CLUB_GIVE_STAMINA: an extension field and its accessor.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_GET_STAMINA")]
	public class CS_CLUB_GET_STAMINA : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No id or other property is declared for code to set before sending.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_CREATE")]
	public class CS_CLUB_CREATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Fields arriving for it are kept only through the extension mechanism.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_CHANGE_INFO")]
	public class CS_CLUB_CHANGE_INFO : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty contract, laid out like CS_CLUB_CHANGE_INFO.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_SET_NOTICE")]
	public class CS_CLUB_SET_NOTICE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Serializes to an empty body unless a read has filled in extension data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_DONATE")]
	public class CS_CLUB_DONATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Only the type tells it apart from CS_CLUB_DONATE, since neither layout has members.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_OPEN_DONATE_SCHEDULE_BOX")]
	public class CS_CLUB_OPEN_DONATE_SCHEDULE_BOX : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has only the explicit IExtensible accessor and no public members.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_SETTING")]
	public class CS_CLUB_SETTING : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A freshly built instance serializes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_BUILDING_REQUEST")]
	public class CS_CLUB_BUILDING_REQUEST : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty shape as CS_CLUB_BUILDING_REQUEST.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_BUILDING_LV_UP")]
	public class CS_CLUB_BUILDING_LV_UP : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No fields are declared, so any content that is read is preserved as extension data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_OFFICE_MISSION_OPEN_BOX")]
	public class CS_CLUB_OFFICE_MISSION_OPEN_BOX : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Built with the default constructor, which leaves the extension field null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_OFFICE_MISSION_REFRESH")]
	public class CS_CLUB_OFFICE_MISSION_REFRESH : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty contract whose name matches its class.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_OFFICE_MISSION_ALL_FIVE_STAR")]
	public class CS_CLUB_OFFICE_MISSION_ALL_FIVE_STAR : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Nothing is required, so reading succeeds on an empty body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_OFFICE_MISSION_DONATE")]
	public class CS_CLUB_OFFICE_MISSION_DONATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same layout as the other CS_CLUB_OFFICE_MISSION classes here.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_OFFICE_MISSION_GET_REWARD")]
	public class CS_CLUB_OFFICE_MISSION_GET_REWARD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares no members to set before it is sent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_SKILL_UPGRADE")]
	public class CS_CLUB_SKILL_UPGRADE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Fields read into it go only to the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_LOG_REQUEST")]
	public class CS_CLUB_LOG_REQUEST : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A freshly built instance serializes to an empty body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CLUB_REFRESH_APPLICATION")]
	public class CS_CLUB_REFRESH_APPLICATION : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// This contract claims no field numbers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_WORLD_TREE_GATHER_START_GATHER")]
	public class CS_WORLD_TREE_GATHER_START_GATHER : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty layout as CS_WORLD_TREE_GATHER_START_GATHER.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_WORLD_TREE_GATHER_REFRESH")]
	public class CS_WORLD_TREE_GATHER_REFRESH : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Unknown fields read in are written back unchanged when it is serialized.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_WORLD_TREE_GATHER_GET_REWARD")]
	public class CS_WORLD_TREE_GATHER_GET_REWARD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty contract, so only its type identifies it in code.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_STAGE_TEST")]
	public class CS_STAGE_TEST : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares no members, so a freshly built instance serializes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_BATTLE_MULTI_CONNECT")]
	public class CS_BATTLE_MULTI_CONNECT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape as CS_BATTLE_MULTI_CONNECT.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_BATTLE_MULTI_SYNC_TIME_REQ")]
	public class CS_BATTLE_MULTI_SYNC_TIME_REQ : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has no id property, so the message type is its only identity in code.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_BATTLE_MULTI_READY")]
	public class CS_BATTLE_MULTI_READY : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Nothing is required, so an empty body reads back without error.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_BATTLE_MULTI_HEARTBEAT")]
	public class CS_BATTLE_MULTI_HEARTBEAT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The last of these contracts; like the rest, only extension data can fill it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_BATTLE_MULTI_OPR")]
	public class CS_BATTLE_MULTI_OPR : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
