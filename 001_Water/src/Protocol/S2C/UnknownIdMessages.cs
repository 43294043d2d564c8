// Messages that ProtocolConf.InitProtocol registers but whose layout and id appear nowhere in
// the code. Each is a contract class without members: with no cmd_id, AddProtocol passes over
// it and GetIdByType answers 0 for it. Give one its cmd_id and members once they are known.
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// This contract declares no members, so protobuf-net treats every field of an incoming
	/// SC_SYSTEM_OPTION_UPDATE_AND_ADD payload as unknown. Because the class implements
	/// IExtensible, those fields go into extensionObject instead of being dropped. Serializing a
	/// freshly built instance writes zero bytes. Serializing one that was read from the wire writes
	/// the stored fields back as they arrived. The Name string only labels the type in generated
	/// schema, since protobuf wire data carries no message names.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_SYSTEM_OPTION_UPDATE_AND_ADD")]
	public class SC_SYSTEM_OPTION_UPDATE_AND_ADD : IExtensible
	{
		/// <summary>
		/// Starts null. Extensible.GetExtensionObject creates it the first time protobuf-net asks
		/// with createIfMissing true, which happens when it meets a field it cannot map.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through an
		/// IExtensible reference. On an instance holding no unknown data, a call with
		/// createIfMissing false returns null, and callers must allow for that.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty shape. A field this reply carries can only be read through Extensible.GetValue or
	/// TryGetValue with its field number until a ProtoMember is declared for it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CHANGE_NAME_RESULT")]
	public class SC_CHANGE_NAME_RESULT : IExtensible
	{
		/// <summary>
		/// Each instance has its own store, so two messages read separately never share unknown
		/// data.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declaring a member with tag N makes tag N bind to that member on later reads. Instances
	/// already read keep that value in their extension store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_DAILY_STAGE_INFO_ADD_UPDATE")]
	public class SC_DAILY_STAGE_INFO_ADD_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty payload and a payload made only of unknown fields both read into a valid instance.
	/// No member is IsRequired, so nothing can be reported missing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_STAGE_GOLD_BEFORE")]
	public class SC_STAGE_GOLD_BEFORE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The class is not partial, so any members for this message must be added inside this
	/// declaration.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_STAGE_FAILE_RESULT")]
	public class SC_STAGE_FAILE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// protobuf-net builds instances while reading through the implicit public parameterless
	/// constructor. If a constructor with parameters is ever added, a parameterless one has to be
	/// kept alongside it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_SELL_GEM_RESULT")]
	public class SC_SELL_GEM_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Changing the Name string affects only schema output and type labels, not the bytes read or
	/// written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_OPERATION_DAILY_SIGN_RESULT")]
	public class SC_OPERATION_DAILY_SIGN_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Extension data is stored by field number and wire type, without a CLR type.
	/// Extensible.GetValue must be given the type and DataFormat the sender used for the value to
	/// decode as intended.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_OPERATION_DAILY_SIGN_TOTAL_RESULT")]
	public class SC_OPERATION_DAILY_SIGN_TOTAL_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds no declared state. Everything the payload carries sits in extensionObject until
	/// members are added.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_OPERATION_DAILY_SIGN_UPDATE")]
	public class SC_OPERATION_DAILY_SIGN_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A new instance sent as-is is a zero-length message body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_OPERATION_DIANJIN_UPDATE")]
	public class SC_OPERATION_DIANJIN_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reading never fails for lack of fields here, because nothing is declared. Any tag is
	/// accepted and stored.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_OPERATION_DIANJIN_RESULT")]
	public class SC_OPERATION_DIANJIN_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Round-trips unchanged: bytes read into this instance are written out again from the
	/// extension store on the next serialize.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_DAILY_INFO_UPDATE")]
	public class SC_DAILY_INFO_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Like the types above, the only state is the lazily created extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_OPERATION_REFRESH_ALL_RESULT")]
	public class SC_OPERATION_REFRESH_ALL_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Any field values arrive only through the extension store. Nothing on the class itself
	/// exposes them.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_MAIL_INFO_ADD_UPDATE")]
	public class SC_MAIL_INFO_ADD_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The extension store is created only when a payload actually contains fields, so an empty
	/// SC_MAIL_REMOVE body leaves extensionObject null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_MAIL_REMOVE")]
	public class SC_MAIL_REMOVE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declaring members later must reuse the sender's field numbers, because unknown data is
	/// matched by tag, not by name.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_MAIL_GET_REWARD_RESULT")]
	public class SC_MAIL_GET_REWARD_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The contract Name matches the class name, so schema generated from this type lists it under
	/// SC_MAIL_REMOVE_RESULT.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_MAIL_REMOVE_RESULT")]
	public class SC_MAIL_REMOVE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same no-member contract. Deserialization accepts any tag set and keeps it untyped.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_QUEST_ADD_UPDATE")]
	public class SC_QUEST_ADD_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Serializing a received instance reproduces the stored fields, so relaying it does not lose
	/// data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_QUEST_GET_REWARD_RESULT")]
	public class SC_QUEST_GET_REWARD_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Empty contract. Values would be read with Extensible.GetValue and the matching field number.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_NIUDAN_DRAW_RESULT")]
	public class SC_NIUDAN_DRAW_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds only extension data. A zero-length body reads into an instance with extensionObject
	/// still null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_VIP_GIFT_GET_RESULT")]
	public class SC_VIP_GIFT_GET_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Adding ProtoMember properties here changes which tags leave the extension
	/// store on later reads.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_VIP_SHOP_UPDATE")]
	public class SC_VIP_SHOP_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An instance created in code and serialized produces no bytes at all.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_SHOP_REFRESH_RESULT")]
	public class SC_SHOP_REFRESH_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The contract Name is used exactly as written, including its spelling, in schema output.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_VIP_GET_DAILY_GIT_RESULT")]
	public class SC_VIP_GET_DAILY_GIT_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Untyped storage: a repeated field in this payload is kept as its raw entries in the
	/// extension store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_TRAVEL_ADD_AND_UPDATE")]
	public class SC_TRAVEL_ADD_AND_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No declared members, so nothing here is required and any payload, including an empty one,
	/// reads successfully.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_TRAVEL_TRY_RESULT")]
	public class SC_TRAVEL_TRY_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Each deserialized instance gets its own extension store when its first field is read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_TRAVEL_OPEN_CHEST_RESULT")]
	public class SC_TRAVEL_OPEN_CHEST_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape as the types above. The explicit GetExtensionObject below is the only member.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_TRAVEL_EVENT_RESPONSE_RESULT")]
	public class SC_TRAVEL_EVENT_RESPONSE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Bytes received for this message are written back unchanged on serialize, because they live
	/// in the extension store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_TRAVEL_RESET_RANDOM_BOSS_RESULT")]
	public class SC_TRAVEL_RESET_RANDOM_BOSS_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Schema generation lists this type with the Name given here. On the wire, the name plays no
	/// part.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_TRAVEL_COLECTION_NOTIFY")]
	public class SC_TRAVEL_COLECTION_NOTIFY : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Empty contract. Field values are reachable only via Extensible helpers until members are
	/// declared.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_AUTO_TRAVEL_UPDATE")]
	public class SC_AUTO_TRAVEL_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Zero-length body on write when built in code. Received fields are kept rather than
	/// discarded.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_AUTO_TRAVEL_ADD")]
	public class SC_AUTO_TRAVEL_ADD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The class is not partial, so members for this reply belong in this declaration.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_AUTO_TRAVEL_GET_RESULT")]
	public class SC_AUTO_TRAVEL_GET_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty pattern. Deserializing never throws for a missing field here.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_QUICK_COMPLETE_RANDOM_BOSS_RESULT")]
	public class SC_QUICK_COMPLETE_RANDOM_BOSS_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Fields for this result sit untyped in extensionObject. A reader needs both the tag and the
	/// sender's encoding.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_RANK_GET_TOP_LEVEL_RESULT")]
	public class SC_RANK_GET_TOP_LEVEL_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Another no-member contract. Its instance state is only the lazily created extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ARENA_UPDATE_AND_ADD")]
	public class SC_ARENA_UPDATE_AND_ADD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Any list the sender includes is held as repeated raw entries under its tag, not as a List.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ARENA_LIST_RESULT")]
	public class SC_ARENA_LIST_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Round-trip keeps the data: read-then-write reproduces the received fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ARENA_RECHARGE_FIGHT_TIMES_RESULT")]
	public class SC_ARENA_RECHARGE_FIGHT_TIMES_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Empty contract. Adding a member whose tag matches the sender's lets protobuf-net fill it
	/// directly on the next read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ARENA_CLEAR_CD_RESULT")]
	public class SC_ARENA_CLEAR_CD_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No declared state, so two instances compare only by reference. Their extension stores are
	/// separate.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ARENA_READ_RECORD_RESULT")]
	public class SC_ARENA_READ_RECORD_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. A fresh instance serializes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CHAT_SEND_MESSAGE_RESULT")]
	public class SC_CHAT_SEND_MESSAGE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Payload fields are retained in extensionObject, created the first time protobuf-net finds
	/// one.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CHAT_JOIN_CHANEL")]
	public class SC_CHAT_JOIN_CHANEL : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Nothing declared is required, so an empty body reads cleanly.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CHAT_STATUS")]
	public class SC_CHAT_STATUS : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Timestamps or other numbers sent here would need GetValue with the sender's DataFormat,
	/// since varint and zigzag decode differently.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CHAT_LAST_READ_TIME")]
	public class SC_CHAT_LAST_READ_TIME : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty contract, with the Name used as written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CHAT_GET_CHANEL_ID_RESULT")]
	public class SC_CHAT_GET_CHANEL_ID_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds only extension data. A body with no fields leaves the store null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CHAT_LEAVE_CHANEL")]
	public class SC_CHAT_LEAVE_CHANEL : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Members added later must be placed in this non-partial declaration.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_SHENMO_UPDATE")]
	public class SC_SHENMO_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Received fields survive serialize-after-deserialize because they are kept in the extension
	/// store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_SHENMO_QUICK_COMPLETE_RESULT")]
	public class SC_SHENMO_QUICK_COMPLETE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Empty contract. The only member is the explicit IExtensible accessor.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_SHENMO_VIP_QUICK_COMPLETE_RESULT")]
	public class SC_SHENMO_VIP_QUICK_COMPLETE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A zero-length reply reads fine, and GetExtensionObject(false) then returns null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_SHENMO_IS_AVAILABLE_RESULT")]
	public class SC_SHENMO_IS_AVAILABLE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same no-member shape. Every incoming tag is unknown and retained.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WINGS_INFO_ADD_UPDATE")]
	public class SC_WINGS_INFO_ADD_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Data reaches callers only through Extensible helpers keyed by field number.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WING_ADV_RESULT")]
	public class SC_WING_ADV_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. A new instance written out is an empty message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WING_STAR_UP_RESULT")]
	public class SC_WING_STAR_UP_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Deserialization accepts any tag set here. Nothing is checked.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WING_COMBINE_RESULT")]
	public class SC_WING_COMBINE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The extension store is per instance and created lazily.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FASHION_INFO_ADD_UPDATE")]
	public class SC_FASHION_INFO_ADD_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty contract, with the Name matching the class name.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FASHION_ADV_RESULT")]
	public class SC_FASHION_ADV_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Read-then-write reproduces the payload from the extension store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FASHION_COMBINE_RESULT")]
	public class SC_FASHION_COMBINE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No members, so a reply of any shape reads into a valid instance.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CREATE_CLUB_RESULT")]
	public class SC_CREATE_CLUB_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Values would be pulled with Extensible.TryGetValue and the field number.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_APPLY_RESULT")]
	public class SC_CLUB_APPLY_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Received repeated entries are kept raw in the extension store, one per occurrence.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_APPLICATION_UPDATE_AND_ADD")]
	public class SC_CLUB_APPLICATION_UPDATE_AND_ADD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Empty contract. A fresh instance serializes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_APPLICATION_REMOVE")]
	public class SC_CLUB_APPLICATION_REMOVE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The instance state is only extensionObject, null until a field is read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_APPLICATION_RESPONSE_RESULT")]
	public class SC_CLUB_APPLICATION_RESPONSE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same no-member shape. Any field is retained rather than dropped.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_GIVE_STAMINA_RESULT")]
	public class SC_CLUB_GIVE_STAMINA_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Tags for this result must be known before members are declared, because matching is by
	/// number.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_GET_STAMINA_RESULT")]
	public class SC_CLUB_GET_STAMINA_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Nothing declared is required.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_SET_NOTICE_RESULT")]
	public class SC_CLUB_SET_NOTICE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Round-trip safe for data: stored fields are re-emitted on write.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_DONATE_RESULT")]
	public class SC_CLUB_DONATE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Empty contract, with the Name used as written in schema output.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_OPEN_DONATE_SCHEDULE_BOX")]
	public class SC_CLUB_OPEN_DONATE_SCHEDULE_BOX : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape. An empty body leaves the extension store null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_SETTING_RESULT")]
	public class SC_CLUB_SETTING_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Every incoming tag lands in extensionObject, because none is declared.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_LEAVE_RESULT")]
	public class SC_CLUB_LEAVE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. The class is not partial, so members go in this declaration.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_SET_TITLE_RESULT")]
	public class SC_CLUB_SET_TITLE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Values must be read with the sender's type and DataFormat through the Extensible helpers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_BUILDING_LEVEL_UP_RESULT")]
	public class SC_CLUB_BUILDING_LEVEL_UP_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same no-member contract. A new instance writes no bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_KICK_RESULT")]
	public class SC_CLUB_KICK_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Each instance keeps its own unknown data, created on first use.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_MY_CLUB_BUILDING_UPDATE_AND_ADD")]
	public class SC_MY_CLUB_BUILDING_UPDATE_AND_ADD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Any tag set deserializes without error.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_OFFICE_MISSION_UPDATE_AND_ADD")]
	public class SC_CLUB_OFFICE_MISSION_UPDATE_AND_ADD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Read-then-write returns the received fields unchanged.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_OFFICE_OPEN_BOX_RESULT")]
	public class SC_CLUB_OFFICE_OPEN_BOX_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Empty contract. Its only state is the lazily created extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_OFFICE_REFRESH_MISSION_RESULT")]
	public class SC_CLUB_OFFICE_REFRESH_MISSION_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The contract Name is used as written. It labels the schema only.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_OFFICE_ALL_FIVE_STAR_RESULT")]
	public class SC_CLUB_OFFICE_ALL_FIVE_STAR_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape. Nested messages in this payload stay as raw bytes in the extension store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_OFFICE_MISSION_GET_REWARD_RESULT")]
	public class SC_CLUB_OFFICE_MISSION_GET_REWARD_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Fields arrive untyped and are reachable only by field number.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_OFFICE_MISSION_DONATE_RESULT")]
	public class SC_CLUB_OFFICE_MISSION_DONATE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. A fresh instance is a zero-length message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_SKILL_UP_RESULT")]
	public class SC_CLUB_SKILL_UP_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No declared members, so nothing is required and empty bodies read cleanly.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_LOG_UPDATE")]
	public class SC_CLUB_LOG_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty contract. Unknown fields are kept, not discarded.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_REMOVE_PLAYER")]
	public class SC_CLUB_REMOVE_PLAYER : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The extension store is created only when the first field arrives.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_STAGE_AWARD_APPLICATION_UPDATE")]
	public class SC_CLUB_STAGE_AWARD_APPLICATION_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Serializing a received instance re-emits its stored fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_STAGE_INFO")]
	public class SC_CLUB_STAGE_INFO : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Repeated entries are stored raw, one per occurrence, under their tag.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_STAGE_AWARD_APPLICATION_LIST_DETAIL")]
	public class SC_CLUB_STAGE_AWARD_APPLICATION_LIST_DETAIL : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same no-member shape. Values come out via Extensible.GetValue.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CLUB_TOTAL_NUMBER")]
	public class SC_CLUB_TOTAL_NUMBER : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Empty contract. Any tag set is accepted on read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_BATTLE_TEST_STAGE")]
	public class SC_BATTLE_TEST_STAGE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern, with instance state only in extensionObject.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_REMOVE_ROLE")]
	public class SC_ROOM_REMOVE_ROLE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A new instance writes no bytes. A received one writes back what it read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_JOIN_RESULT")]
	public class SC_ROOM_JOIN_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty shape. The Name matches the class name.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_LEAVE")]
	public class SC_ROOM_LEAVE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Fields for this message are held untyped until members with matching tags are declared.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_INVITATION")]
	public class SC_ROOM_INVITATION : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. GetExtensionObject(false) returns null while nothing is stored.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_CREATE_RESULT")]
	public class SC_ROOM_CREATE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The contract Name is kept exactly as written in schema output.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_PRIVATE_INVITATION_REPONSE")]
	public class SC_ROOM_PRIVATE_INVITATION_REPONSE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same no-member contract. Empty bodies read into a valid instance.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_CLOSE")]
	public class SC_ROOM_CLOSE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Lists sent here are retained as repeated raw entries, not exposed as collections.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_RECOMMEND_LIST")]
	public class SC_ROOM_RECOMMEND_LIST : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Data survives read-then-write through the extension store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_INVITE_RESPONSE")]
	public class SC_ROOM_INVITE_RESPONSE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The Name string is used as written. Wire bytes carry no name.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_SEARCH_BY_PALYER_NAME_RESULT")]
	public class SC_ROOM_SEARCH_BY_PALYER_NAME_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty contract. Values come out via tag with the Extensible helpers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_QUICK_GAME_RESULT")]
	public class SC_ROOM_QUICK_GAME_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Per-instance extension store, created on the first field read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_GET_INFO_RESULT")]
	public class SC_ROOM_GET_INFO_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape. A body with no fields leaves extensionObject null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ROOM_BATTLE_SERVER_FULL_NOTIFY")]
	public class SC_ROOM_BATTLE_SERVER_FULL_NOTIFY : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Members would be added to this non-partial declaration.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ACTIVITY_UPDATE")]
	public class SC_ACTIVITY_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Every tag in this reply is unknown and kept.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ACTIVITY_GET_QUEST_AWARD_RESULT")]
	public class SC_ACTIVITY_GET_QUEST_AWARD_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty contract. A fresh instance serializes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ACTIVITY_CLICK_RESULT")]
	public class SC_ACTIVITY_CLICK_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Nothing is required, so any payload deserializes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ACTIVITY_BUY_RESULT")]
	public class SC_ACTIVITY_BUY_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. The stored fields are re-emitted on write.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ACTIVITY_OPEN_CHEST_RESULT")]
	public class SC_ACTIVITY_OPEN_CHEST_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Untyped storage: the sender's DataFormat must be matched when reading values out.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ACTIVITY_NOTIFY")]
	public class SC_ACTIVITY_NOTIFY : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same no-member shape, with its only state in extensionObject.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ACTIVITY_DELETE")]
	public class SC_ACTIVITY_DELETE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Incoming fields stay retrievable by field number.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_MAIN_MISSION_UPDATE")]
	public class SC_MAIN_MISSION_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Empty contract. An empty body reads fine.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_MAIN_MISSION_GET_REWARD_RESULT")]
	public class SC_MAIN_MISSION_GET_REWARD_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Repeated entries are kept raw per occurrence until a List member is declared for their tag.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FRIEND_LIST_ADD_AND_UPDATE")]
	public class SC_FRIEND_LIST_ADD_AND_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. A new instance writes no bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FRIEND_SYSTEM_INFO_UPDATE_AND_ADD")]
	public class SC_FRIEND_SYSTEM_INFO_UPDATE_AND_ADD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty shape. Received data round-trips unchanged.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FRIEND_APPLY_RESULT")]
	public class SC_FRIEND_APPLY_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern, with a lazily created store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FRIEND_RESPONSE_RESULT")]
	public class SC_FRIEND_RESPONSE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No members, so nothing can be reported missing on read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FRIEND_REC_ENERGY_RESULT")]
	public class SC_FRIEND_REC_ENERGY_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty contract. Values are reachable only through Extensible helpers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FRIEND_GIVE_ENERGY_RESULT")]
	public class SC_FRIEND_GIVE_ENERGY_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. The Name labels schema output only.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FRIEND_ADD_BLACK_LIST_RESULT")]
	public class SC_FRIEND_ADD_BLACK_LIST_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Every field is retained in extensionObject.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FRIEND_REMOVE_PLAYER")]
	public class SC_FRIEND_REMOVE_PLAYER : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape. Repeated data stays raw under its tag.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FRIEND_RECOMMENDLIST")]
	public class SC_FRIEND_RECOMMENDLIST : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. A fresh instance is a zero-length body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_FRIEND_DEL_RESULT")]
	public class SC_FRIEND_DEL_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Empty contract, with per-instance unknown-field storage.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_GROW_AIM_UPDATE_AND_ADD")]
	public class SC_GROW_AIM_UPDATE_AND_ADD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Read-then-write keeps every received field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_GROW_AIM_ACTIVE_RESULT")]
	public class SC_GROW_AIM_ACTIVE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Nothing declared, so any tag set reads cleanly.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_GROW_AIM_BUY_ITEM_RESULT")]
	public class SC_GROW_AIM_BUY_ITEM_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty shape. GetExtensionObject(false) is null until data arrives.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ADV_BOOK_UPDATE_AND_ADD")]
	public class SC_ADV_BOOK_UPDATE_AND_ADD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Members added with matching tags would take those fields on later reads.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ADV_BOOK_DEC_CARDS_RESULT")]
	public class SC_ADV_BOOK_DEC_CARDS_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Repeated entries in this result are stored raw, one per occurrence.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ADV_BOOK_RANK_LIST_RESULT")]
	public class SC_ADV_BOOK_RANK_LIST_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same no-member contract, with the Name used as written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_HOT_POINT_NOTIFY")]
	public class SC_HOT_POINT_NOTIFY : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The Name is kept exactly as written, since it labels the schema.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WORLD_TREE_UPDATES_AND_ADD")]
	public class SC_WORLD_TREE_UPDATES_AND_ADD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. A new instance serializes to nothing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WORLD_TREE_CULTIVATE_RESULT")]
	public class SC_WORLD_TREE_CULTIVATE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty shape. Fields are read by number through Extensible helpers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WORLD_TREE_ADV_RESULT")]
	public class SC_WORLD_TREE_ADV_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Received data is re-emitted on write.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WORLD_TREE_COLLECT_GOLD_RESULT")]
	public class SC_WORLD_TREE_COLLECT_GOLD_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No members, so an empty body deserializes into a valid instance.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WORLD_TREE_GET_CHEST_REWARD_RESULT")]
	public class SC_WORLD_TREE_GET_CHEST_REWARD_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. The Name is kept exactly as written for schema output.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WORLD_TREE_GATHER_UPGRAGE_RESULT")]
	public class SC_WORLD_TREE_GATHER_UPGRAGE_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same empty shape, with the lazily created store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WORLD_TREE_GATHER_START_GATHER_RESULT")]
	public class SC_WORLD_TREE_GATHER_START_GATHER_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Every incoming tag is kept untyped in extensionObject.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WORLD_TREE_GATHER_GET_REWARD")]
	public class SC_WORLD_TREE_GATHER_GET_REWARD : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same pattern. Nothing is required on read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WORLD_TREE_GATHER_UPDATE")]
	public class SC_WORLD_TREE_GATHER_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Last contract of this set and the same shape as the rest: no declared members, unknown
	/// fields kept in a lazily created per-instance store and written back on serialize.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_WORLD_TREE_GATHER_UNLOCK_RESULT")]
	public class SC_WORLD_TREE_GATHER_UNLOCK_RESULT : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
