/*
 * Defines the server-to-client message contracts that protobuf-net encodes and decodes, with one
 * class per message kind. Every class has an optional cmd_id in field 1. Its backing field starts
 * at that class's own number, from 20000 through 20011 and from 20020 through 20024, so a new or
 * decoded instance already holds its identifier even when the wire left it out. The other members
 * are get/set pairs over private fields, and each is tagged with a protobuf field number. That
 * number decides how data is matched on the wire, not the member name or its place in the source.
 * Each class also keeps an extension object, where the library stores fields that the contract
 * does not declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol.S2C
{
	/// <summary>
	/// Error notice with cmd_id 20000 and a required integer code. Because code is IsRequired, it
	/// is written even when it is 0. cmd_id equals its DefaultValue, so it is normally left off the
	/// wire and comes back from the field initializer on decode.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_ERROR_CODE")]
	public class SC_ERROR_CODE : global::ProtoBuf.IExtensible
	{
		public SC_ERROR_CODE() {}
		
		/// <summary>
		/// _code has no initializer, so an instance sent without setting code carries 0.
		/// </summary>
		private int _code;
		/// <summary>
		/// The DefaultValue here must stay equal to the initializer on _cmd_id below. If they
		/// differed, the serializer would skip the DefaultValue number while a decoder that finds
		/// the field absent would keep the initializer's value, and the two ends would disagree.
		/// TwosComplement writes the int as a plain varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20000)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int code
		{
			get { return _code; }
			set { _code = value; }
		}

		/// <summary>
		/// Stays null until the library asks for it with createIfMissing true, so instances that
		/// never meet undeclared fields carry no extension storage.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Although declared after the property, this initializer runs before the parameterless
		/// constructor body, so the identifier is in place before decoding fills any member.
		/// </summary>
		private int _cmd_id = (int)20000;
		/// <summary>
		/// Explicit interface implementation, reachable only through an IExtensible reference. It
		/// lazily creates or returns the stored extension so that unknown fields can be kept and
		/// written back out.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Start-of-initialisation message with cmd_id 20001. All six payload fields are IsRequired, so
	/// they are always written, including false values and zeros.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_INIT_BEGIN")]
	public class SC_INIT_BEGIN : global::ProtoBuf.IExtensible
	{
		public SC_INIT_BEGIN() {}
		
		/// <summary>
		/// bool members use DataFormat.Default, which protobuf encodes as a varint 0 or 1.
		/// </summary>
		private bool _reconnect;
		private int _progress;
		private int _server_time;
		private int _gmtoff;
		/// <summary>
		/// _zone has no initializer and holds null until assigned; the other fields start at false
		/// or 0.
		/// </summary>
		private string _zone;
		private bool _new_player;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20001)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reconnect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool reconnect
		{
			get { return _reconnect; }
			set { _reconnect = value; }
		}

		/// <summary>
		/// progress is an unbounded int here; nothing in this class limits its range or meaning.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int progress
		{
			get { return _progress; }
			set { _progress = value; }
		}

		/// <summary>
		/// server_time and gmtoff are 32-bit signed ints written as varints. A small positive value
		/// takes one or two bytes, while any negative value is sign-extended and takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int server_time
		{
			get { return _server_time; }
			set { _server_time = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"gmtoff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gmtoff
		{
			get { return _gmtoff; }
			set { _gmtoff = value; }
		}

		/// <summary>
		/// Strings with DataFormat.Default go out as length-prefixed UTF-8.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zone
		{
			get { return _zone; }
			set { _zone = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"new_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool new_player
		{
			get { return _new_player; }
			set { _new_player = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20001;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Carries nothing but cmd_id 20002. Since that value matches its default, it is usually not
	/// written, so an encoded instance can be zero bytes long. The receiver must then learn the
	/// message kind from outside the payload.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_INIT_COMPLETE")]
	public class SC_INIT_COMPLETE : global::ProtoBuf.IExtensible
	{
		public SC_INIT_COMPLETE() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20002)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Same lazily created extension storage as in the other contracts.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20002;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Offline notice with cmd_id 20003 and a required reason code. The meaning of each reason
	/// value is not defined in this class.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_OFFLINE")]
	public class SC_OFFLINE : global::ProtoBuf.IExtensible
	{
		public SC_OFFLINE() {}
		
		private int _reason;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20003)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		/// <summary>
		/// Written even when 0, because it is required.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reason
		{
			get { return _reason; }
			set { _reason = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20003;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply with cmd_id 20004 holding a single required string result.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_GM_COMMAND_RESULT")]
	public class SC_GM_COMMAND_RESULT : global::ProtoBuf.IExtensible
	{
		public SC_GM_COMMAND_RESULT() {}
		
		/// <summary>
		/// Null until assigned, since there is no initializer.
		/// </summary>
		private string _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20004)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string result
		{
			get { return _result; }
			set { _result = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20004;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Time refresh with cmd_id 20005. It holds the same three members as the time fields of
	/// SC_INIT_BEGIN, but numbers them 2 to 4 instead of 4 to 6. Payloads of the two classes
	/// therefore cannot be decoded as each other, even though the member names match.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_TIME_UPDATE")]
	public class SC_TIME_UPDATE : global::ProtoBuf.IExtensible
	{
		public SC_TIME_UPDATE() {}
		
		private int _server_time;
		private int _gmtoff;
		private string _zone;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20005)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		/// <summary>
		/// Required, so 0 is still sent; negative values cost ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int server_time
		{
			get { return _server_time; }
			set { _server_time = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gmtoff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gmtoff
		{
			get { return _gmtoff; }
			set { _gmtoff = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zone
		{
			get { return _zone; }
			set { _zone = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20005;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Progress update with cmd_id 20006. progress sits in field 2 here but in field 3 in
	/// SC_INIT_BEGIN.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_ACCOUNT_PROGRESS_UPDATE")]
	public class SC_ACCOUNT_PROGRESS_UPDATE : global::ProtoBuf.IExtensible
	{
		public SC_ACCOUNT_PROGRESS_UPDATE() {}
		
		private int _progress;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20006)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int progress
		{
			get { return _progress; }
			set { _progress = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20006;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Payload-free message with cmd_id 20007. Like SC_INIT_COMPLETE, it usually encodes to nothing
	/// at all.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_MESSAGE_BEFORE_AUTH")]
	public class SC_MESSAGE_BEFORE_AUTH : global::ProtoBuf.IExtensible
	{
		public SC_MESSAGE_BEFORE_AUTH() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20007)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20007;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// List message with cmd_id 20008 that carries a repeated int field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_FUNCTION_LOCK_UPDATE_AND_ADD")]
	public class SC_FUNCTION_LOCK_UPDATE_AND_ADD : global::ProtoBuf.IExtensible
	{
		public SC_FUNCTION_LOCK_UPDATE_AND_ADD() {}
		
		/// <summary>
		/// The list is created at construction and is read-only. protobuf-net fills repeated
		/// members by adding to the list it gets from the getter, so no setter is needed and the
		/// list is never null. Decoding into an instance that already holds items appends to them
		/// rather than replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _lock_nums = new System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20008)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		/// <summary>
		/// No IsPacked is set, so each element is written with its own tag. An empty list writes
		/// nothing, and elements keep their order and duplicates. For example, [3, 3, 7] decodes
		/// back as [3, 3, 7].
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"lock_nums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> lock_nums
		{
			get { return _lock_nums; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20008;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Same wire layout as SC_FUNCTION_LOCK_UPDATE_AND_ADD apart from cmd_id 20009. Because cmd_id
	/// is usually omitted, the two encodings can be byte-identical, and only the caller's choice of
	/// type tells them apart.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_FUNCTION_UNLOCK")]
	public class SC_FUNCTION_UNLOCK : global::ProtoBuf.IExtensible
	{
		public SC_FUNCTION_UNLOCK() {}
		
		/// <summary>
		/// Read-only list filled by appending on decode, as in the class above.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _lock_nums = new System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20009)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name=@"lock_nums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> lock_nums
		{
			get { return _lock_nums; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20009;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Repeated int message with cmd_id 20010, storing its values under field 2 named relay_types.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_RELAY_TYPE_CLOSE_UPDATE_AND_ADD")]
	public class SC_RELAY_TYPE_CLOSE_UPDATE_AND_ADD : global::ProtoBuf.IExtensible
	{
		public SC_RELAY_TYPE_CLOSE_UPDATE_AND_ADD() {}
		
		/// <summary>
		/// Never null; decoded elements are appended to whatever the list already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _relay_types = new System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20010)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		/// <summary>
		/// Unpacked repeated field: one tag per element, and nothing is written for an empty list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"relay_types", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> relay_types
		{
			get { return _relay_types; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20010;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Same layout as SC_RELAY_TYPE_CLOSE_UPDATE_AND_ADD with cmd_id 20011, so unencoded cmd_id
	/// leaves the two payloads indistinguishable by content.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_RELAY_TYPE_OPEN")]
	public class SC_RELAY_TYPE_OPEN : global::ProtoBuf.IExtensible
	{
		public SC_RELAY_TYPE_OPEN() {}
		
		/// <summary>
		/// Created once and exposed only through a getter, so callers add or clear items instead of
		/// assigning a new list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _relay_types = new System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20011)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name=@"relay_types", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> relay_types
		{
			get { return _relay_types; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20011;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Role update with cmd_id 20020. Every payload field is optional, and its initializer matches
	/// its DefaultValue: "" for name and -1 for the rest. A field still at its default is not
	/// written, and a receiver sees that same default for anything absent. So a sender can fill
	/// only the members it assigns, and a real 0 stays distinct from not sent, but a genuine value
	/// of -1 or "" cannot be told apart from absence.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_ROLE_UPDATE")]
	public class SC_ROLE_UPDATE : global::ProtoBuf.IExtensible
	{
		public SC_ROLE_UPDATE() {}
		
		/// <summary>
		/// An empty name is never placed on the wire; the receiver then reads "" from this
		/// initializer.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// -1 here and in the following int fields is both the initial value and the skipped
		/// default.
		/// </summary>
		private int _level = -1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// exp and gold are 64-bit, so their -1L default is a long literal. A non-default negative
		/// value still encodes in ten bytes.
		/// </summary>
		private long _exp = -1L;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1L)]
		public long exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		private long _gold = -1L;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1L)]
		public long gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private int _diamond = -1;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		private int _stamina = -1;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int stamina
		{
			get { return _stamina; }
			set { _stamina = value; }
		}
		/// <summary>
		/// Each remaining member follows the same pattern: a private field starting at -1, an
		/// optional ProtoMember with its own tag, and a matching DefaultValue.
		/// </summary>
		private int _energy = -1;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int energy
		{
			get { return _energy; }
			set { _energy = value; }
		}
		private int _gm_auth = -1;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gm_auth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int gm_auth
		{
			get { return _gm_auth; }
			set { _gm_auth = value; }
		}
		private int _soul = -1;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"soul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int soul
		{
			get { return _soul; }
			set { _soul = value; }
		}
		private int _equip_dust = -1;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"equip_dust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int equip_dust
		{
			get { return _equip_dust; }
			set { _equip_dust = value; }
		}
		private int _travel_coin = -1;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"travel_coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int travel_coin
		{
			get { return _travel_coin; }
			set { _travel_coin = value; }
		}
		private int _arena_coin = -1;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"arena_coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int arena_coin
		{
			get { return _arena_coin; }
			set { _arena_coin = value; }
		}
		private int _hallow_dust = -1;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"hallow_dust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int hallow_dust
		{
			get { return _hallow_dust; }
			set { _hallow_dust = value; }
		}
		/// <summary>
		/// Tags run from 2 to 19 without gaps. Reusing or renumbering one would change which member
		/// incoming data lands in.
		/// </summary>
		private int _vip_lv = -1;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"vip_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int vip_lv
		{
			get { return _vip_lv; }
			set { _vip_lv = value; }
		}
		private int _diamond_pay = -1;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"diamond_pay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int diamond_pay
		{
			get { return _diamond_pay; }
			set { _diamond_pay = value; }
		}
		private int _vip_exp = -1;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"vip_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int vip_exp
		{
			get { return _vip_exp; }
			set { _vip_exp = value; }
		}
		private int _tree_fruit = -1;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"tree_fruit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int tree_fruit
		{
			get { return _tree_fruit; }
			set { _tree_fruit = value; }
		}
		/// <summary>
		/// create_time is a 32-bit int like the others, and -1 again marks it as not sent.
		/// </summary>
		private int _create_time = -1;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int create_time
		{
			get { return _create_time; }
			set { _create_time = value; }
		}
		/// <summary>
		/// Declared after the payload members yet tagged 1. protobuf-net orders fields by tag
		/// number, not by source position.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20020)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20020;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Name creation outcome with cmd_id 20021 and a required enum result.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_NAME_CREATE_RESULT")]
	public class SC_NAME_CREATE_RESULT : global::ProtoBuf.IExtensible
	{
		public SC_NAME_CREATE_RESULT() {}
		
		/// <summary>
		/// With no initializer this starts at 0, which is SUCCESS. An instance whose res is never
		/// assigned therefore reports success, and because res is required, that 0 is still
		/// written.
		/// </summary>
		private SC_NAME_CREATE_RESULT.ResultType _res;
		/// <summary>
		/// The enum is nested, so it does not clash with the identically named enum in
		/// SC_CREATE_ACCOUNT_RESULT. Each ProtoEnum Value matches the C# value, so the integer sent
		/// is the member's own number, from 0 to 4.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"ResultType")]
		public enum ResultType
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=0)]
			SUCCESS = 0,
			
			[global::ProtoBuf.ProtoEnum(Name=@"TOO_SHORT", Value=1)]
			TOO_SHORT = 1,
			
			[global::ProtoBuf.ProtoEnum(Name=@"TOO_LONG", Value=2)]
			TOO_LONG = 2,
			
			[global::ProtoBuf.ProtoEnum(Name=@"DUPLICATE", Value=3)]
			DUPLICATE = 3,
			
			[global::ProtoBuf.ProtoEnum(Name=@"INVALID", Value=4)]
			INVALID = 4
		}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20021)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		/// <summary>
		/// The enum travels as its underlying integer varint; for example, DUPLICATE is sent as 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SC_NAME_CREATE_RESULT.ResultType res
		{
			get { return _res; }
			set { _res = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20021;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Timer reset with cmd_id 20022 and two optional ints that default to -1. As in
	/// SC_ROLE_UPDATE, a field left at -1 is omitted and decodes back as -1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_TIMER_RESET")]
	public class SC_TIMER_RESET : global::ProtoBuf.IExtensible
	{
		public SC_TIMER_RESET() {}
		
		/// <summary>
		/// Tag 2 here and tag 3 below follow the shared cmd_id at tag 1, even though cmd_id is
		/// declared after them.
		/// </summary>
		private int _stamina_last_refresh_time = -1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stamina_last_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int stamina_last_refresh_time
		{
			get { return _stamina_last_refresh_time; }
			set { _stamina_last_refresh_time = value; }
		}
		private int _energy_last_refresh_time = -1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"energy_last_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int energy_last_refresh_time
		{
			get { return _energy_last_refresh_time; }
			set { _energy_last_refresh_time = value; }
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20022)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20022;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Account creation outcome with cmd_id 20023. Its nested ResultType has the same names and
	/// values as the one in SC_NAME_CREATE_RESULT, but it is a separate C# type, so moving a value
	/// between them needs a cast.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_CREATE_ACCOUNT_RESULT")]
	public class SC_CREATE_ACCOUNT_RESULT : global::ProtoBuf.IExtensible
	{
		public SC_CREATE_ACCOUNT_RESULT() {}
		
		/// <summary>
		/// Defaults to SUCCESS (0) when unassigned, and is always written because res is required.
		/// </summary>
		private SC_CREATE_ACCOUNT_RESULT.ResultType _res;
		[global::ProtoBuf.ProtoContract(Name=@"ResultType")]
		public enum ResultType
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=0)]
			SUCCESS = 0,
			
			[global::ProtoBuf.ProtoEnum(Name=@"TOO_SHORT", Value=1)]
			TOO_SHORT = 1,
			
			[global::ProtoBuf.ProtoEnum(Name=@"TOO_LONG", Value=2)]
			TOO_LONG = 2,
			
			[global::ProtoBuf.ProtoEnum(Name=@"DUPLICATE", Value=3)]
			DUPLICATE = 3,
			
			[global::ProtoBuf.ProtoEnum(Name=@"INVALID", Value=4)]
			INVALID = 4
		}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20023)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		/// <summary>
		/// Tag 2, encoded as a varint of the enum's integer value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SC_CREATE_ACCOUNT_RESULT.ResultType res
		{
			get { return _res; }
			set { _res = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20023;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Random-name reply with cmd_id 20024 holding one required string.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_GET_RANDOM_NAME_RESULT")]
	public class SC_GET_RANDOM_NAME_RESULT : global::ProtoBuf.IExtensible
	{
		public SC_GET_RANDOM_NAME_RESULT() {}
		
		/// <summary>
		/// No initializer, so name stays null until the sender assigns it.
		/// </summary>
		private string _name;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(20024)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		/// <summary>
		/// Written as length-prefixed UTF-8 whenever it is set, since the field is required rather
		/// than default-skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private int _cmd_id = (int)20024;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
