/*
 * Defines the client-to-server messages for rooms, areas, wild zones, activities and missions as
 * protobuf-net contracts, so each class can be turned into protocol-buffer bytes and read back.
 * Every top-level message except STRUCT_PLAYER_SNAPSHOT carries a cmd_id in tag 1, initialised to
 * a fixed number, followed by its own payload fields from tag 2 upward. STRUCT_PLAYER_SNAPSHOT has
 * no cmd_id and travels only inside CS_WILD_OPEN_BOX. Each class also keeps an extension object,
 * which lets protobuf-net hold fields it does not recognise. No class holds logic or shared state;
 * the callers fill properties, and the serializer reads them through their ProtoMember attributes.
 */
using System;
using ProtoBuf;

namespace Protocol.C2S
{
	/// <summary>
	/// The contract name and the tag numbers in the ProtoMember attributes fix the wire layout;
	/// property names do not, so renaming a property is harmless, but changing a tag breaks
	/// compatibility with peers built against the old numbers.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="CS_ROOM_QUICK_GAME")]
	[global::System.Serializable]
	public class CS_ROOM_QUICK_GAME : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The initializer and the DefaultValue attribute must stay equal. protobuf-net skips a
		/// non-required member whose value equals its DefaultValue. When cmd_id is left at 16022,
		/// tag 1 is not written at all. A reader that finds no tag 1 keeps the value that
		/// construction put there. Both sides therefore see 16022 only if they share the same
		/// initializer.
		/// </summary>
		private int _cmd_id = (int)16022;
		/// <summary>
		/// TwosComplement writes a plain varint, so small positive ids such as 16022 take three
		/// bytes, while any negative value would take ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)16022)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private string _root_room;
		/// <summary>
		/// IsRequired means the serializer writes this tag on every call, even when the string is
		/// empty, instead of omitting it as it does for defaulted optional members.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="root_room", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string root_room
		{
			get { return _root_room; }
			set { _root_room = value; }
		}

		/// <summary>
		/// Holds the bytes of any tags this class does not declare, so that a message read from a
		/// newer peer can be written back out without losing them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible.GetExtensionObject, which creates and stores the extension in
		/// the field only when createIfMissing is true; with false and nothing stored, the result
		/// is null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries a string room id in tag 2 and an integer target in tag 3, and both are required, so
	/// the serializer writes them on every call.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="CS_ROOM_KICK")]
	[global::System.Serializable]
	public class CS_ROOM_KICK : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same cmd_id scheme as the other messages: left at 16023, tag 1 is omitted from the
		/// output.
		/// </summary>
		private int _cmd_id = (int)16023;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)16023)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private string _room_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		private int _target_id;
		/// <summary>
		/// A required int is written even when it is 0, so a receiver can tell an explicit 0 from a
		/// missing tag; the optional fields elsewhere in this namespace lose that distinction.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="target_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int target_id
		{
			get { return _target_id; }
			set { _target_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries only the room id besides cmd_id; with cmd_id at its default the payload is the tag-2
	/// string alone.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="CS_ROOM_INVITE_LINK")]
	[global::System.Serializable]
	public class CS_ROOM_INVITE_LINK : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)16024;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)16024)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private string _room_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Only area is required; the coordinates and target are optional with -1 as their default, so
	/// a sender can update just the area and leave the others out.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="CS_AREA_UPDATE_LOCATION")]
	[global::System.Serializable]
	public class CS_AREA_UPDATE_LOCATION : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17000;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17000)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private int _area;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int area
		{
			get { return _area; }
			set { _area = value; }
		}
		/// <summary>
		/// Because -1 equals the DefaultValue, a location_x of -1 is never written, and a reader
		/// cannot tell an explicit -1 from an absent tag. Any other value, including 0, is written.
		/// A negative value other than -1 costs ten bytes as a varint.
		/// </summary>
		private int _location_x = -1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="location_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(-1)]
		public int location_x
		{
			get { return _location_x; }
			set { _location_x = value; }
		}
		private int _location_y = -1;
		/// <summary>
		/// Follows the same omit-on-minus-one rule as location_x, so the two coordinates are
		/// written or skipped independently.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="location_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(-1)]
		public int location_y
		{
			get { return _location_y; }
			set { _location_y = value; }
		}
		private int _target_id = -1;
		/// <summary>
		/// Optional target with the same -1 default; a caller that sets only area sends tags 2 and
		/// nothing after it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="target_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(-1)]
		public int target_id
		{
			get { return _target_id; }
			set { _target_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The only member is cmd_id, so a message left at its default of 17001 serializes to zero
	/// bytes, since tag 1 is skipped.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="CS_AREA_HEART_BEAT")]
	[global::System.Serializable]
	public class CS_AREA_HEART_BEAT : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17001;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17001)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_AREA_CHANGE_ROLE_STATUS")]
	[global::System.Serializable]
	public class CS_AREA_CHANGE_ROLE_STATUS : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17002;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17002)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Three states reach the wire: -1 is omitted, and every other value, such as 0 or 1, is
		/// written as a varint in tag 2.
		/// </summary>
		private int _is_able_to_be_invited = -1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="is_able_to_be_invited", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(-1)]
		public int is_able_to_be_invited
		{
			get { return _is_able_to_be_invited; }
			set { _is_able_to_be_invited = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_RECOMMEND_STATE_CHANGE")]
	[global::System.Serializable]
	public class CS_RECOMMEND_STATE_CHANGE : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17003;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17003)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Unlike is_able_to_be_invited above, this flag is required, so it is written even when 0
		/// and has no -1 default.
		/// </summary>
		private int _is_able;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="is_able", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int is_able
		{
			get { return _is_able; }
			set { _is_able = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Like CS_AREA_HEART_BEAT, it holds only cmd_id and serializes to an empty payload while
	/// cmd_id stays 17004.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="CS_AREA_RECOMMEND_HEART_BEAT")]
	[global::System.Serializable]
	public class CS_AREA_RECOMMEND_HEART_BEAT : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17004;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17004)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// A nested record with no cmd_id; it is sent only as the role tag of CS_WILD_OPEN_BOX. Only
	/// role_id is required. Each other member is written only when it differs from its default of
	/// -1, or from an empty string for the two text fields.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="STRUCT_PLAYER_SNAPSHOT")]
	[global::System.Serializable]
	public class STRUCT_PLAYER_SNAPSHOT : global::ProtoBuf.IExtensible
	{
		private int _role_id;
		/// <summary>
		/// Required, so role_id is written even when 0; it is the one member a reader can always
		/// count on finding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}
		/// <summary>
		/// Starts as string.Empty to match the DefaultValue of an empty string, so an empty name is
		/// skipped rather than written as a zero-length string.
		/// </summary>
		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// The -1 default marks "not sent": a level of -1 is omitted, while 0 and above are
		/// written.
		/// </summary>
		private int _level = (int)-1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)-1)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _vip_lv = (int)-1;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="vip_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)-1)]
		public int vip_lv
		{
			get { return _vip_lv; }
			set { _vip_lv = value; }
		}
		private int _hero_id = (int)-1;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)-1)]
		public int hero_id
		{
			get { return _hero_id; }
			set { _hero_id = value; }
		}
		/// <summary>
		/// A long with DataFormat.TwosComplement is a plain varint. The -1L default is omitted, but
		/// a written negative value such as -2 still costs ten bytes.
		/// </summary>
		private long _combat_point = (long)-1L;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="combat_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(-1L)]
		public long combat_point
		{
			get { return _combat_point; }
			set { _combat_point = value; }
		}
		/// <summary>
		/// Matches the DefaultValue of an empty string, so the club name tag appears only when the
		/// name has text.
		/// </summary>
		private string _club_name = string.Empty;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="club_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string club_name
		{
			get { return _club_name; }
			set { _club_name = value; }
		}
		/// <summary>
		/// Omitted when -1, like the other numeric members of this record; a club_id of 0 is still
		/// written.
		/// </summary>
		private int _club_id = (int)-1;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="club_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)-1)]
		public int club_id
		{
			get { return _club_id; }
			set { _club_id = value; }
		}
		private int _color = (int)-1;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)-1)]
		public int color
		{
			get { return _color; }
			set { _color = value; }
		}
		/// <summary>
		/// Follows the same -1-means-absent rule, so a reader that finds no tag 10 sees -1 from the
		/// initializer.
		/// </summary>
		private int _server_id = (int)-1;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)-1)]
		public int server_id
		{
			get { return _server_id; }
			set { _server_id = value; }
		}
		/// <summary>
		/// Stored as a 32-bit int and written only when it is not -1.
		/// </summary>
		private int _logout_time = (int)-1;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="logout_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)-1)]
		public int logout_time
		{
			get { return _logout_time; }
			set { _logout_time = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_WILD_GET_INFO")]
	[global::System.Serializable]
	public class CS_WILD_GET_INFO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Every member after cmd_id is optional, so with all defaults left in place this request
		/// serializes to nothing.
		/// </summary>
		private int _cmd_id = (int)17100;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17100)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// System.Convert.ToInt32(0) evaluates to 0, the same as the field's implicit default, and
		/// it matches DefaultValue(0), so a role_id of 0 is not written.
		/// </summary>
		private int _role_id = System.Convert.ToInt32(0);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}
		/// <summary>
		/// Starts at 3, and 3 is also its DefaultValue, so a server_type of 3 is omitted and a
		/// reader missing tag 3 still sees 3. Any other value, 0 included, is written.
		/// </summary>
		private int _server_type = (int)3;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="server_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)3)]
		public int server_type
		{
			get { return _server_type; }
			set { _server_type = value; }
		}
		/// <summary>
		/// A wild_id of 0 is skipped on the wire, the same as role_id above.
		/// </summary>
		private int _wild_id = System.Convert.ToInt32(0);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="wild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int wild_id
		{
			get { return _wild_id; }
			set { _wild_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_WILD_OPEN_BOX")]
	[global::System.Serializable]
	public class CS_WILD_OPEN_BOX : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17101;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17101)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// The nested snapshot defaults to null, and a null role is not written; when set, the
		/// whole STRUCT_PLAYER_SNAPSHOT is written as a length-prefixed sub-message under tag 2.
		/// </summary>
		private global::Protocol.C2S.STRUCT_PLAYER_SNAPSHOT _role = default(global::Protocol.C2S.STRUCT_PLAYER_SNAPSHOT);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="role", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public global::Protocol.C2S.STRUCT_PLAYER_SNAPSHOT role
		{
			get { return _role; }
			set { _role = value; }
		}
		private int _server_type = (int)3;
		/// <summary>
		/// Shares the default of 3 with CS_WILD_GET_INFO, so it follows the same omit-when-3 rule.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="server_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)3)]
		public int server_type
		{
			get { return _server_type; }
			set { _server_type = value; }
		}
		private int _wild_id;
		/// <summary>
		/// Required here, unlike CS_WILD_GET_INFO, so a wild_id of 0 is still sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="wild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int wild_id
		{
			get { return _wild_id; }
			set { _wild_id = value; }
		}
		private int _mission_idx;
		/// <summary>
		/// Required as well, so mission_idx is always written, even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="mission_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mission_idx
		{
			get { return _mission_idx; }
			set { _mission_idx = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The same layout as CS_WILD_GET_INFO in tags 1 to 3, but with wild_id required instead of
	/// optional.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="CS_WILD_GET_BOSS_INFO")]
	[global::System.Serializable]
	public class CS_WILD_GET_BOSS_INFO : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17102;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17102)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Defaults to 0 and is omitted at 0, like the matching member in CS_WILD_GET_INFO.
		/// </summary>
		private int _role_id = System.Convert.ToInt32(0);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}
		private int _server_type = (int)3;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="server_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)3)]
		public int server_type
		{
			get { return _server_type; }
			set { _server_type = value; }
		}
		private int _wild_id;
		/// <summary>
		/// A required int, written on every call.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="wild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int wild_id
		{
			get { return _wild_id; }
			set { _wild_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_ACTIVITY_GET_QUEST_REWARD")]
	[global::System.Serializable]
	public class CS_ACTIVITY_GET_QUEST_REWARD : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17120;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17120)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private string _quest_id;
		/// <summary>
		/// A required string, so the tag is written even when the string is empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="quest_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string quest_id
		{
			get { return _quest_id; }
			set { _quest_id = value; }
		}
		private int _award_idx = System.Convert.ToInt32(0);
		/// <summary>
		/// Optional with default 0: an award_idx of 0 leaves tag 3 off the wire, and a reader that
		/// finds no tag 3 sees 0 anyway.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="award_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int award_idx
		{
			get { return _award_idx; }
			set { _award_idx = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_ACTIVITY_BUY")]
	[global::System.Serializable]
	public class CS_ACTIVITY_BUY : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17121;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17121)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private string _buy_id;
		/// <summary>
		/// Required, like quest_id above.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="buy_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string buy_id
		{
			get { return _buy_id; }
			set { _buy_id = value; }
		}
		private int _qty;
		/// <summary>
		/// Required, so a qty of 0 is written; nothing in this class limits its range, so a
		/// negative value would be written as a ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int qty
		{
			get { return _qty; }
			set { _qty = value; }
		}
		private int _award_idx = System.Convert.ToInt32(0);
		/// <summary>
		/// Same omit-at-zero rule as award_idx in CS_ACTIVITY_GET_QUEST_REWARD.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="award_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int award_idx
		{
			get { return _award_idx; }
			set { _award_idx = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_ACTIVITY_CLICK")]
	[global::System.Serializable]
	public class CS_ACTIVITY_CLICK : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17122;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17122)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private string _click_id;
		/// <summary>
		/// A required string, written even when it is empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="click_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string click_id
		{
			get { return _click_id; }
			set { _click_id = value; }
		}
		private int _parm = System.Convert.ToInt32(0);
		/// <summary>
		/// Optional, default 0. It is written only when nonzero, and an absent tag reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="parm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int parm
		{
			get { return _parm; }
			set { _parm = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_ACTIVITY_OPEN_CHEST")]
	[global::System.Serializable]
	public class CS_ACTIVITY_OPEN_CHEST : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17123;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17123)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private int _activity_id;
		/// <summary>
		/// A required integer id, always written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activity_id
		{
			get { return _activity_id; }
			set { _activity_id = value; }
		}
		private int _idx;
		/// <summary>
		/// Also required, so a chest index of 0 is sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int idx
		{
			get { return _idx; }
			set { _idx = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_ACTIVITY_REFRESH")]
	[global::System.Serializable]
	public class CS_ACTIVITY_REFRESH : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17124;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17124)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private int _activity_id;
		/// <summary>
		/// The only payload member; it is required, so a refresh request carries tag 2 even when
		/// the id is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activity_id
		{
			get { return _activity_id; }
			set { _activity_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds only cmd_id; left at 17125, it serializes to zero bytes.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="CS_ACTIVITY_SHARE")]
	[global::System.Serializable]
	public class CS_ACTIVITY_SHARE : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17125;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17125)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds only cmd_id, like CS_ACTIVITY_SHARE, so at its default of 17140 the payload is empty.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="CS_MAIN_MISSION_GET_REWARD")]
	[global::System.Serializable]
	public class CS_MAIN_MISSION_GET_REWARD : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17140;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17140)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_MISSION_GET_REWARD")]
	[global::System.Serializable]
	public class CS_MISSION_GET_REWARD : global::ProtoBuf.IExtensible
	{
		private int _cmd_id = (int)17141;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute((int)17141)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private int _id;
		/// <summary>
		/// Required, so id is always written, even when it is 0; with cmd_id at 17141 it is the
		/// only tag on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
