/*
 * Protobuf-net message contracts for server-to-client replies and pushes: stage and daily-stage
 * results, multiplayer battle setup, timing and update messages, and gem add, remove, update,
 * combine and upgrade results. Each class is a plain property bag whose protobuf-net attributes
 * fix the tag numbers and wire encodings, and whose cmd_id defaults to a fixed per-class constant.
 * Composite fields either nest another contract, as SC_BATTLE_MULTI_INIT does with a list of
 * SC_BATTLE_MULTI_UPDATE, or refer to STRUCT_ types declared outside this file. Every class keeps
 * an extension slot, so unknown fields read from the wire can be stored on the object instead of
 * being dropped.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol.S2C
{
    /// <summary>
    /// Reply to a stage start, carrying a flag, an int token and a nested battle description, all
    /// required after the cmd_id tag.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_STAGE_START_RESULT")]
    public class SC_STAGE_START_RESULT : IExtensible
    {
        /// <summary>
        /// The initializer and the DefaultValue on the property hold the same constant.
        /// protobuf-net skips an optional member whose value equals its DefaultValue, so cmd_id is
        /// normally not written at all. When a message without tag 1 is read, the field keeps this
        /// initializer, and cmd_id still reads back as 20603.
        /// </summary>
        private int _cmd_id = (int)20603;

        /// <summary>
        /// If the DefaultValue and the initializer are changed separately, an object whose cmd_id
        /// equals the initializer but not the attribute gets tag 1 written on every send. Tag
        /// numbers set the binary layout, while Name only matters for schema output, so renumbering
        /// a member breaks compatibility with the other side.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)20603)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private bool _is_avaliable;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this field even when it holds its default, so
        /// a false flag still takes up bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"is_avaliable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_avaliable
        {
            get { return _is_avaliable; }
            set { _is_avaliable = value; }
        }
        private int _token;
        /// <summary>
        /// TwosComplement encodes the int as a plain varint. Small non-negative values take one or
        /// two bytes, but any negative value is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int token
        {
            get { return _token; }
            set { _token = value; }
        }
        private STRUCT_BATTLE_INFO _battle_info;
        /// <summary>
        /// A nested message is written length-delimited under tag 4. Because the field is required,
        /// the serializer does not skip it on a default check the way it skips cmd_id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"battle_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public STRUCT_BATTLE_INFO battle_info
        {
            get { return _battle_info; }
            set { _battle_info = value; }
        }
        /// <summary>
        /// Holds fields read from the wire that match no member here, so they can be kept with the
        /// object rather than lost.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Hands the slot to protobuf-net's Extensible helper, which creates the extension store
        /// only when createIfMissing is true and otherwise returns whatever is already stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Quick-complete reply with one required reward payload; apart from the cmd_id constant it has
    /// the same layout as SC_STAGE_OPEN_CHEST_RESULT.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_STAGE_QUICK_COMPLETE_RESULT")]
    public class SC_STAGE_QUICK_COMPLETE_RESULT : IExtensible
    {
        /// <summary>
        /// Same default-skipping pattern as in the first class. Only the constant differs, 20604
        /// here.
        /// </summary>
        private int _cmd_id = (int)20604;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20604)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private STRUCT_REWARD _reward;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public STRUCT_REWARD reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only a required reward. On the wire, with cmd_id left at its default, it is
    /// byte-for-byte the same as the quick-complete reply with the same reward.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_STAGE_OPEN_CHEST_RESULT")]
    public class SC_STAGE_OPEN_CHEST_RESULT : IExtensible
    {
        /// <summary>
        /// Per-class constant, 20605, written only when set to some other value.
        /// </summary>
        private int _cmd_id = (int)20605;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20605)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private STRUCT_REWARD _reward;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public STRUCT_REWARD reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no payload beyond cmd_id. With cmd_id left at 20606 nothing passes the default check, so
    /// serializing a fresh instance produces zero bytes.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_STAGE_REFILL_RESULT")]
    public class SC_STAGE_REFILL_RESULT : IExtensible
    {
        /// <summary>
        /// The only member of this message; it is omitted on the wire unless changed from 20606.
        /// </summary>
        private int _cmd_id = (int)20606;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20606)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Daily-stage verify reply. is_win is required, while star and reward are optional and left
    /// out when they hold their defaults.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_DAILY_STAGE_VERIFY_RESULT")]
    public class SC_DAILY_STAGE_VERIFY_RESULT : IExtensible
    {
        private int _cmd_id = (int)20607;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20607)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private bool _is_win;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_win
        {
            get { return _is_win; }
            set { _is_win = value; }
        }
        /// <summary>
        /// With the initializer and DefaultValue both at 0, a star of 0 is never written. A reader
        /// therefore can't tell an explicit 0 from an absent field.
        /// </summary>
        private int _star = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }
        /// <summary>
        /// An optional nested message that defaults to null. A null reward is omitted, and after
        /// reading a message without tag 4 the property stays null, so callers must check it before
        /// using it.
        /// </summary>
        private STRUCT_REWARD _reward = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute(null)]
        public STRUCT_REWARD reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Daily-stage availability reply: cmd_id plus one required flag.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_DAILY_STAGE_IS_AVALIABLE_RESULT")]
    public class SC_DAILY_STAGE_IS_AVALIABLE_RESULT : IExtensible
    {
        private int _cmd_id = (int)20608;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20608)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Required, so a false value is still sent explicitly.
        /// </summary>
        private bool _is_avaliable;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"is_avaliable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_avaliable
        {
            get { return _is_avaliable; }
            set { _is_avaliable = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Daily-stage quick-complete reply with the same shape as the non-daily one; only cmd_id,
    /// 20609, differs.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_DAILY_STAGE_QUICK_COMPLETE_RESULT")]
    public class SC_DAILY_STAGE_QUICK_COMPLETE_RESULT : IExtensible
    {
        private int _cmd_id = (int)20609;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20609)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private STRUCT_REWARD _reward;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public STRUCT_REWARD reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Initial multiplayer battle state: an optional team id, a required battle description, an
    /// optional scene string and a list of queued update messages.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_BATTLE_MULTI_INIT")]
    public class SC_BATTLE_MULTI_INIT : IExtensible
    {
        private int _cmd_id = (int)20650;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20650)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// There is no explicit initializer, but the int default is 0 and matches the DefaultValue,
        /// so team_id 0 is left off the wire.
        /// </summary>
        private int _team_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int team_id
        {
            get { return _team_id; }
            set { _team_id = value; }
        }
        private STRUCT_BATTLE_INFO _battle_info;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"battle_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public STRUCT_BATTLE_INFO battle_info
        {
            get { return _battle_info; }
            set { _battle_info = value; }
        }
        /// <summary>
        /// Initializer and DefaultValue match, so the string is written only when it differs from
        /// the initializer. When it is absent on read, the property keeps the initializer and is
        /// never null.
        /// </summary>
        private string _battle_scene = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"battle_scene", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string battle_scene
        {
            get { return _battle_scene; }
            set { _battle_scene = value; }
        }
        /// <summary>
        /// Get-only and readonly, so callers add to and remove from this one list instance. During
        /// deserialization protobuf-net appends decoded items to the existing list rather than
        /// replacing it.
        /// </summary>
        private readonly List<SC_BATTLE_MULTI_UPDATE> _battle_updates = new List<SC_BATTLE_MULTI_UPDATE>();
        /// <summary>
        /// Repeated without packing. Each SC_BATTLE_MULTI_UPDATE is written as its own
        /// length-delimited tag-5 entry, so three updates give three tag-5 entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"battle_updates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SC_BATTLE_MULTI_UPDATE> battle_updates
        {
            // Returns the live list, so changes made by a caller show up in the next
            // serialization.
            get { return _battle_updates; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Time-sync reply holding a float timestamp and an int idx, both optional with zero defaults.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_BATTLE_MULTI_SYNC_TIME_RES")]
    public class SC_BATTLE_MULTI_SYNC_TIME_RES : IExtensible
    {
        private int _cmd_id = (int)20651;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20651)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// FixedSize writes a float as four little-endian bytes. A value of exactly 0 equals the
        /// DefaultValue and is skipped.
        /// </summary>
        private float _serverTs = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"serverTs", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float serverTs
        {
            get { return _serverTs; }
            set { _serverTs = value; }
        }
        /// <summary>
        /// Optional varint. An idx of 0 is not sent and reads back as 0 from the initializer.
        /// </summary>
        private int _idx = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int idx
        {
            get { return _idx; }
            set { _idx = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Battle start push with two float timestamps, each written as four fixed bytes when nonzero.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_BATTLE_MULTI_START")]
    public class SC_BATTLE_MULTI_START : IExtensible
    {
        private int _cmd_id = (int)20652;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20652)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private float _ts = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ts", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float ts
        {
            get { return _ts; }
            set { _ts = value; }
        }
        /// <summary>
        /// Separate from ts under its own tag 3. Either float left at 0 is omitted independently of
        /// the other.
        /// </summary>
        private float _battleTs = default(float);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"battleTs", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float battleTs
        {
            get { return _battleTs; }
            set { _battleTs = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a single float offset. A zero offset is omitted, which makes the whole message empty
    /// when cmd_id is also at its default.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_BATTLE_MULTI_AMEND_TIME")]
    public class SC_BATTLE_MULTI_AMEND_TIME : IExtensible
    {
        private int _cmd_id = (int)20653;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20653)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Optional FixedSize float; when absent it reads back as 0 from the initializer.
        /// </summary>
        private float _offset = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"offset", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single multiplayer battle update. It is sent on its own and also nested in
    /// SC_BATTLE_MULTI_INIT.battle_updates. ts and command are required, and the argument lists
    /// carry its data.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_BATTLE_MULTI_UPDATE")]
    public class SC_BATTLE_MULTI_UPDATE : IExtensible
    {
        /// <summary>
        /// When this message is nested inside SC_BATTLE_MULTI_INIT, each element still carries its
        /// own cmd_id, which is skipped while it stays at 20660.
        /// </summary>
        private int _cmd_id = (int)20660;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20660)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private float _ts;
        /// <summary>
        /// Required, so a ts of 0 is written as four bytes rather than skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ts", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ts
        {
            get { return _ts; }
            set { _ts = value; }
        }
        /// <summary>
        /// Required varint, so command 0 is still sent explicitly.
        /// </summary>
        private int _command;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int command
        {
            get { return _command; }
            set { _command = value; }
        }
        /// <summary>
        /// Repeated, not packed: each uid is its own tag-4 varint. Like the other get-only lists,
        /// it is filled in place on read.
        /// </summary>
        private readonly List<int> _uids = new List<int>();
        [global::ProtoBuf.ProtoMember(4, Name = @"uids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> uids
        {
            get { return _uids; }
        }

        /// <summary>
        /// Tags jump from 4 to 10; protobuf allows gaps, and the unused numbers 5 to 9 carry no
        /// data. Entries are appended in wire order, so argument position follows send order.
        /// </summary>
        private readonly List<int> _argsInt = new List<int>();
        [global::ProtoBuf.ProtoMember(10, Name = @"argsInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> argsInt
        {
            get { return _argsInt; }
        }

        /// <summary>
        /// Non-packed FixedSize floats. Each element costs a one-byte tag plus four bytes, so two
        /// floats take ten bytes.
        /// </summary>
        private readonly List<float> _argsFloat = new List<float>();
        [global::ProtoBuf.ProtoMember(11, Name = @"argsFloat", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> argsFloat
        {
            get { return _argsFloat; }
        }

        /// <summary>
        /// Each string becomes its own length-delimited tag-12 entry. The list is never null,
        /// though it can be empty.
        /// </summary>
        private readonly List<string> _argsString = new List<string>();
        [global::ProtoBuf.ProtoMember(12, Name = @"argsString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> argsString
        {
            get { return _argsString; }
        }

        /// <summary>
        /// Optional nested player info that defaults to null. It is omitted when null and stays
        /// null when tag 13 is absent.
        /// </summary>
        private STRUCT_BATTLE_PLAYER_INFO _Player_Info = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"Player_Info", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute(null)]
        public STRUCT_BATTLE_PLAYER_INFO Player_Info
        {
            get { return _Player_Info; }
            set { _Player_Info = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Multiplayer battle result: required win_side and star, plus the same three argument lists as
    /// the update message under the same tags 10 to 12.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_BATTLE_MULTI_RESULT")]
    public class SC_BATTLE_MULTI_RESULT : IExtensible
    {
        private int _cmd_id = (int)20661;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20661)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Required varint. A negative win_side would be sign-extended to ten bytes.
        /// </summary>
        private int _win_side;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"win_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int win_side
        {
            get { return _win_side; }
            set { _win_side = value; }
        }
        /// <summary>
        /// Unlike star in SC_DAILY_STAGE_VERIFY_RESULT, this one is required, so a 0 is sent
        /// explicitly.
        /// </summary>
        private int _star;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }
        /// <summary>
        /// Same tag numbers and encodings as in SC_BATTLE_MULTI_UPDATE, but the two classes do not
        /// share code, so a change to one does not carry over to the other.
        /// </summary>
        private readonly List<int> _argsInt = new List<int>();
        [global::ProtoBuf.ProtoMember(10, Name = @"argsInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> argsInt
        {
            get { return _argsInt; }
        }

        private readonly List<float> _argsFloat = new List<float>();
        [global::ProtoBuf.ProtoMember(11, Name = @"argsFloat", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> argsFloat
        {
            get { return _argsFloat; }
        }

        private readonly List<string> _argsString = new List<string>();
        [global::ProtoBuf.ProtoMember(12, Name = @"argsString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> argsString
        {
            get { return _argsString; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Gem add push holding a list of gem records typed by the nested STRUCT_GEM_INFO.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_GEM_ADD")]
    public class SC_GEM_ADD : IExtensible
    {
        private int _cmd_id = (int)20700;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20700)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Repeated nested messages, each written as its own length-delimited tag-2 entry and
        /// appended in order on read.
        /// </summary>
        private readonly List<STRUCT_GEM_INFO> _gems = new List<STRUCT_GEM_INFO>();
        [global::ProtoBuf.ProtoMember(2, Name = @"gems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<STRUCT_GEM_INFO> gems
        {
            get { return _gems; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Declared inside SC_GEM_ADD, so code outside must refer to it as
        /// SC_GEM_ADD.STRUCT_GEM_INFO. It has three required int fields and no cmd_id.
        /// </summary>
        [System.Serializable, ProtoContract(Name = @"STRUCT_GEM_INFO")]
        public class STRUCT_GEM_INFO : IExtensible
        {
            /// <summary>
            /// Required varint. It is written even when 0, unlike the optional ints elsewhere in
            /// the file.
            /// </summary>
            private int _uid;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int uid
            {
                get { return _uid; }
                set { _uid = value; }
            }
            private int _id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }
            /// <summary>
            /// Required, so a qty of 0 still appears on the wire.
            /// </summary>
            private int _qty;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int qty
            {
                get { return _qty; }
                set { _qty = value; }
            }
            /// <summary>
            /// The nested record keeps its own extension slot, separate from the parent's, so
            /// unknown fields inside each gem entry are held per entry.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Gem remove push: cmd_id plus a list of uids.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_GEM_REMOVE")]
    public class SC_GEM_REMOVE : IExtensible
    {
        private int _cmd_id = (int)20701;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20701)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Non-packed repeated varints; an empty list writes nothing under tag 2.
        /// </summary>
        private readonly List<int> _uids = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"uids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> uids
        {
            get { return _uids; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Gem update push holding two repeated int lists, uids and qtys.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_GEM_UPDATE")]
    public class SC_GEM_UPDATE : IExtensible
    {
        private int _cmd_id = (int)20702;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20702)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// uids and qtys are independent repeated fields. The class does not check that their
        /// lengths match, and any pairing by index is left to the code that reads them.
        /// </summary>
        private readonly List<int> _uids = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"uids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> uids
        {
            get { return _uids; }
        }

        /// <summary>
        /// Appended in wire order on read, the same way as uids.
        /// </summary>
        private readonly List<int> _qtys = new List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"qtys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> qtys
        {
            get { return _qtys; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Gem combine reply with a required reward and a required is_cri flag.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_GEM_COMBINE_RESULT")]
    public class SC_GEM_COMBINE_RESULT : IExtensible
    {
        private int _cmd_id = (int)20703;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20703)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private STRUCT_REWARD _reward;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public STRUCT_REWARD reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// Required bool, written as a one-byte varint even when false.
        /// </summary>
        private bool _is_cri;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"is_cri", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_cri
        {
            get { return _is_cri; }
            set { _is_cri = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as SC_GEM_COMBINE_RESULT. With cmd_id at its default neither class writes tag 1,
    /// so the serialized bytes alone can't tell the two apart.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"SC_GEM_UPGRADE_RESULT")]
    public class SC_GEM_UPGRADE_RESULT : IExtensible
    {
        /// <summary>
        /// Constant 20704; set it explicitly only if the receiver must see it on the wire.
        /// </summary>
        private int _cmd_id = (int)20704;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute((int)20704)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private STRUCT_REWARD _reward;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public STRUCT_REWARD reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// Required, so false is sent explicitly, as in the combine reply.
        /// </summary>
        private bool _is_cri;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"is_cri", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_cri
        {
            get { return _is_cri; }
            set { _is_cri = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
