/*
 * Declares the protobuf-net message contracts of the Protocol.S2C namespace. These cover combat
 * stats, room options and listings, per-role and per-battle stage results, mission progress, and
 * two room messages that carry a command number. Each class is a set of attributed properties, and
 * each ProtoMember number fixes that member's identity on the wire. An optional member is skipped
 * when it equals its DefaultValue and reads back as its field initializer, so the two values must
 * stay equal. SC_ROOM_UPDATE_INFO nests STRUCT_ROOM_INFO entries, which nest player snapshots, and
 * SC_ROOM_DETAILS_UPDATE_AND_ADD adds slot entries. The alias above makes STRUCT_PLAYER_SNAPSHOT
 * name the C2S type, so rooms and slots here embed the same snapshot contract as the C2S side.
 */
using STRUCT_PLAYER_SNAPSHOT = Protocol.C2S.STRUCT_PLAYER_SNAPSHOT;
namespace Protocol.S2C
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"STRUCT_PROPERTY_INFO")]
    public partial class STRUCT_PROPERTY_INFO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds 31 int members, numbered 1 to 31 in declaration order. Each is optional with a
        /// default of 0, so a stat of 0 is never written and a missing field reads back as 0. A
        /// receiver therefore cannot tell a zero stat from one that was never sent.
        /// </summary>
        public STRUCT_PROPERTY_INFO() {}

        /// <summary>
        /// Field 1 uses TwosComplement, which is a plain varint. Hp = 150 goes out as tag byte 0x08
        /// followed by 0x96 0x01, three bytes in all. A negative Hp is sign-extended to ten varint
        /// bytes plus the tag.
        /// </summary>
        private int _Hp = default(int);
        /// <summary>
        /// Name only labels the member in schemas and metadata, while the wire carries the number
        /// 1. Renaming the property leaves peers working, but renumbering breaks any peer that
        /// expects Hp as field 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Hp
        {
            get { return _Hp; }
            set { _Hp = value; }
        }
        private int _Sp = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Sp
        {
            get { return _Sp; }
            set { _Sp = value; }
        }
        private int _Atk = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Atk
        {
            get { return _Atk; }
            set { _Atk = value; }
        }
        private int _MDef = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MDef
        {
            get { return _MDef; }
            set { _MDef = value; }
        }
        private int _PDef = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PDef
        {
            get { return _PDef; }
            set { _PDef = value; }
        }
        private int _MSpeed = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MSpeed
        {
            get { return _MSpeed; }
            set { _MSpeed = value; }
        }
        private int _ASpeed = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ASpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ASpeed
        {
            get { return _ASpeed; }
            set { _ASpeed = value; }
        }
        private int _AtkInterval = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AtkInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AtkInterval
        {
            get { return _AtkInterval; }
            set { _AtkInterval = value; }
        }
        private int _ViewDis = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ViewDis", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ViewDis
        {
            get { return _ViewDis; }
            set { _ViewDis = value; }
        }
        private int _AntiPush = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"AntiPush", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AntiPush
        {
            get { return _AntiPush; }
            set { _AntiPush = value; }
        }
        private int _Hit = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Hit
        {
            get { return _Hit; }
            set { _Hit = value; }
        }
        private int _Miss = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Miss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Miss
        {
            get { return _Miss; }
            set { _Miss = value; }
        }
        private int _Cri = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Cri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Cri
        {
            get { return _Cri; }
            set { _Cri = value; }
        }
        private int _AntiCri = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"AntiCri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AntiCri
        {
            get { return _AntiCri; }
            set { _AntiCri = value; }
        }
        private int _BenchHp = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"BenchHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BenchHp
        {
            get { return _BenchHp; }
            set { _BenchHp = value; }
        }
        /// <summary>
        /// Fields 1 to 15 fit their tag in one byte. From BenchSp at 16 upward each tag takes two
        /// bytes, because 16 shifted left by three bits is 128, which is past the one-byte varint
        /// limit of 127.
        /// </summary>
        private int _BenchSp = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"BenchSp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BenchSp
        {
            get { return _BenchSp; }
            set { _BenchSp = value; }
        }
        private int _CriDmg = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"CriDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CriDmg
        {
            get { return _CriDmg; }
            set { _CriDmg = value; }
        }
        private int _Dmg = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"Dmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Dmg
        {
            get { return _Dmg; }
            set { _Dmg = value; }
        }
        private int _PDmg = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"PDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PDmg
        {
            get { return _PDmg; }
            set { _PDmg = value; }
        }
        private int _MDmg = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"MDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MDmg
        {
            get { return _MDmg; }
            set { _MDmg = value; }
        }
        private int _NDmg = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"NDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NDmg
        {
            get { return _NDmg; }
            set { _NDmg = value; }
        }
        private int _SDmg = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"SDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SDmg
        {
            get { return _SDmg; }
            set { _SDmg = value; }
        }
        private int _EDmg = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"EDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EDmg
        {
            get { return _EDmg; }
            set { _EDmg = value; }
        }
        private int _Guard = default(int);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"Guard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Guard
        {
            get { return _Guard; }
            set { _Guard = value; }
        }
        private int _AntiDmg = default(int);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"AntiDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AntiDmg
        {
            get { return _AntiDmg; }
            set { _AntiDmg = value; }
        }
        private int _AntiPDmg = default(int);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"AntiPDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AntiPDmg
        {
            get { return _AntiPDmg; }
            set { _AntiPDmg = value; }
        }
        private int _AntiMDmg = default(int);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"AntiMDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AntiMDmg
        {
            get { return _AntiMDmg; }
            set { _AntiMDmg = value; }
        }
        private int _AntiNDmg = default(int);
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"AntiNDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AntiNDmg
        {
            get { return _AntiNDmg; }
            set { _AntiNDmg = value; }
        }
        private int _AntiSDmg = default(int);
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"AntiSDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AntiSDmg
        {
            get { return _AntiSDmg; }
            set { _AntiSDmg = value; }
        }
        private int _Heal = default(int);
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"Heal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Heal
        {
            get { return _Heal; }
            set { _Heal = value; }
        }
        private int _BeHeal = default(int);
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"BeHeal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BeHeal
        {
            get { return _BeHeal; }
            set { _BeHeal = value; }
        }
        /// <summary>
        /// Keeps fields read from the wire whose numbers this class does not declare, so
        /// re-serializing a decoded message writes them back out. It stays null until protobuf-net
        /// asks for it with createIfMissing set.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This explicit interface member is reachable only through an IExtensible reference. It
        /// passes the field by ref to Extensible.GetExtensionObject, so an extension created there
        /// is stored back into extensionObject.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"STRUCT_ROOM_OPTION")]
    public partial class STRUCT_ROOM_OPTION : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Room options: the first five ints are optional and default to -1, battle_id is required,
        /// and a repeated int list comes last.
        /// </summary>
        public STRUCT_ROOM_OPTION() {}

        /// <summary>
        /// The initializer and the DefaultValue are both -1, so a fresh instance serializes none of
        /// the first five fields. Setting room_type to 3 adds just that one field, and setting it
        /// back to -1 drops it again. A value of 0 is written, as a two-byte field.
        /// </summary>
        private int _room_type = -1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int room_type
        {
            get { return _room_type; }
            set { _room_type = value; }
        }
        private int _room_id = -1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        private int _scene_id = -1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int scene_id
        {
            get { return _scene_id; }
            set { _scene_id = value; }
        }
        private int _max_players = -1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"max_players", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int max_players
        {
            get { return _max_players; }
            set { _max_players = value; }
        }
        private int _min_players = -1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"min_players", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int min_players
        {
            get { return _min_players; }
            set { _min_players = value; }
        }
        /// <summary>
        /// Required member: it is written on every serialize, even when it holds 0, unlike the
        /// optional members above. It has no initializer, so it starts at the int default of 0.
        /// </summary>
        private int _battle_id;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"battle_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battle_id
        {
            get { return _battle_id; }
            set { _battle_id = value; }
        }
        /// <summary>
        /// The field is readonly and exposed through a getter only, so the list is never null and
        /// protobuf-net fills it by adding to the existing instance. Each element is written as its
        /// own field-7 entry rather than packed, and an empty list writes nothing.
        /// </summary>
        private readonly List<int> _values = new List<int>();
        /// <summary>
        /// Repeated members carry no IsRequired or DefaultValue, because their presence on the wire
        /// is simply the number of elements.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"values", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> values
        {
            get { return _values; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace Protocol.S2C
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;

        
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"STRUCT_PLAYER_STAGE_INFO")]
    public partial class STRUCT_PLAYER_STAGE_INFO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Per-role stage result keyed by the required role_id. All other members are optional, and
        /// mission_info nests a STRUCT_MISSION_INFO.
        /// </summary>
        public STRUCT_PLAYER_STAGE_INFO() {}
        
        /// <summary>
        /// Required member, so a role_id of 0 is still written as tag 0x08 followed by 0x00.
        /// </summary>
        private int _role_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        /// <summary>
        /// Optional bool with a default of false. Only true is written, as a one-byte varint 1
        /// after its tag.
        /// </summary>
        private bool _is_complete = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_complete", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_complete
        {
            get { return _is_complete; }
            set { _is_complete = value; }
        }
        /// <summary>
        /// start_time, token, health and damage all default to -1, so 0 is sent but -1 is not. Any
        /// value below -1 costs ten varint bytes under TwosComplement.
        /// </summary>
        private int _start_time = -1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private int _token = -1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int token
        {
            get { return _token; }
            set { _token = value; }
        }
        private int _health = -1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int health
        {
            get { return _health; }
            set { _health = value; }
        }
        private int _damage = -1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        /// <summary>
        /// Nested message that is null by default and skipped while null. A receiver that gets no
        /// field 7 sees null here, so dereferencing it without a check throws.
        /// </summary>
        private STRUCT_MISSION_INFO _mission_info = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mission_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public STRUCT_MISSION_INFO mission_info
        {
            get { return _mission_info; }
            set { _mission_info = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

namespace Protocol.S2C
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"STRUCT_MISSION_INFO")]
    public partial class STRUCT_MISSION_INFO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Mission progress record: type, value2 and number are required and written even at 0,
        /// while value1 is the only optional member.
        /// </summary>
        public STRUCT_MISSION_INFO() {}
        
        private int _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// value1 at -1 is omitted. A record with type 2, value1 -1, value2 0 and number 0
        /// therefore still writes three fields: 1, 3 and 4.
        /// </summary>
        private int _value1 = -1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }
        private int _value2;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }
        private int _number;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

namespace Protocol.S2C
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;

        
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"STRUCT_BATTLE_STAGE_INFO")]
    public partial class STRUCT_BATTLE_STAGE_INFO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Battle-wide summary: a list of per-role STRUCT_PLAYER_STAGE_INFO entries, optional int
        /// results, a nested mission record, and one optional string.
        /// </summary>
        public STRUCT_BATTLE_STAGE_INFO() {}

        /// <summary>
        /// Each role is written as a separate length-delimited field-1 entry. Decoding into an
        /// instance that already holds entries appends to them rather than replacing them.
        /// </summary>
        private readonly List<STRUCT_PLAYER_STAGE_INFO> _role_infos = new List<STRUCT_PLAYER_STAGE_INFO>();
        [global::ProtoBuf.ProtoMember(1, Name=@"role_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<STRUCT_PLAYER_STAGE_INFO> role_infos
        {
            get { return _role_infos; }
        }
        /// <summary>
        /// This member is an int, unlike the bool of the same name in STRUCT_PLAYER_STAGE_INFO. It
        /// defaults to 0, and 0 is not written.
        /// </summary>
        private int _is_complete = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_complete", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int is_complete
        {
            get { return _is_complete; }
            set { _is_complete = value; }
        }
        /// <summary>
        /// is_win, percent, dead_hero, boss_hp and player_num_when_start default to -1 rather than
        /// 0. For these members a sent 0 survives the trip, and only -1 is dropped.
        /// </summary>
        private int _is_win = -1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int is_win
        {
            get { return _is_win; }
            set { _is_win = value; }
        }
        /// <summary>
        /// Same optional nested record as in STRUCT_PLAYER_STAGE_INFO, but here it is field 4; it
        /// is null when absent.
        /// </summary>
        private STRUCT_MISSION_INFO _mission_info = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mission_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public STRUCT_MISSION_INFO mission_info
        {
            get { return _mission_info; }
            set { _mission_info = value; }
        }
        /// <summary>
        /// star defaults to 0, so a star count of 0 is not written and reads back as 0.
        /// </summary>
        private int _star = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }
        private int _percent = -1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int percent
        {
            get { return _percent; }
            set { _percent = value; }
        }
        private int _dead_hero = -1;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"dead_hero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int dead_hero
        {
            get { return _dead_hero; }
            set { _dead_hero = value; }
        }
        private int _boss_hp = -1;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"boss_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int boss_hp
        {
            get { return _boss_hp; }
            set { _boss_hp = value; }
        }
        private int _player_num_when_start = -1;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"player_num_when_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int player_num_when_start
        {
            get { return _player_num_when_start; }
            set { _player_num_when_start = value; }
        }
        /// <summary>
        /// Optional string field 10. Like the ints, it is left off the wire when it equals its
        /// default, and a null value is skipped as well.
        /// </summary>
        private string _str_encryption = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"str_encryption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string str_encryption
        {
            get { return _str_encryption; }
            set { _str_encryption = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

namespace Protocol.S2C
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;

        
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"STRUCT_ROOM_INFO")]
    public partial class STRUCT_ROOM_INFO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Room listing entry. The backing fields are declared first and the attributed properties
        /// after, which does not change the output: protobuf-net writes members in ascending field
        /// number, 1 to 9.
        /// </summary>
        public STRUCT_ROOM_INFO() {}
        
        /// <summary>
        /// room_id is a string here, while STRUCT_ROOM_OPTION carries room_id as an int, so code
        /// moving a room id between the two has to convert it.
        /// </summary>
        private string _room_id = string.Empty;
        private int _room_type = -1;
        private int _scene_id = -1;
        private string _label = string.Empty;
        private int _max_num = -1;
        private int _current_num = -1;
        /// <summary>
        /// max_num, current_num and leader share the -1 default, so only -1 is left off the wire
        /// and 0 is sent.
        /// </summary>
        private int _leader = -1;
        /// <summary>
        /// The list holds the aliased C2S snapshot type, so any change to that contract changes
        /// this message too. Being readonly, the list is never null.
        /// </summary>
        private readonly List<STRUCT_PLAYER_SNAPSHOT> _players = new List<STRUCT_PLAYER_SNAPSHOT>();
        /// <summary>
        /// Repeated strings, written as one field-9 entry each. Strings cannot be packed, so every
        /// entry pays its own tag and length prefix.
        /// </summary>
        private readonly List<string> _child_rooms = new List<string>();

        /// <summary>
        /// The DefaultValue of "" matches the initializer, so a room_id left at its initial value
        /// is not written and reads back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"room_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(-1)]
        public int room_type
        {
            get { return _room_type; }
            set { _room_type = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(-1)]
        public int scene_id
        {
            get { return _scene_id; }
            set { _scene_id = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"label", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string label
        {
            get { return _label; }
            set { _label = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(-1)]
        public int max_num
        {
            get { return _max_num; }
            set { _max_num = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"current_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(-1)]
        public int current_num
        {
            get { return _current_num; }
            set { _current_num = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"leader", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(-1)]
        public int leader
        {
            get { return _leader; }
            set { _leader = value; }
        }
        [global::ProtoBuf.ProtoMember(8, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<STRUCT_PLAYER_SNAPSHOT> players
        {
            get { return _players; }
        }
        [global::ProtoBuf.ProtoMember(9, Name=@"child_rooms", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> child_rooms
        {
            get { return _child_rooms; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

namespace Protocol.S2C
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SC_ROOM_UPDATE_INFO")]
    public partial class SC_ROOM_UPDATE_INFO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Message carrying a command number and a list of STRUCT_ROOM_INFO entries.
        /// </summary>
        public SC_ROOM_UPDATE_INFO() {}
        
        /// <summary>
        /// cmd_id starts at 26000 and its DefaultValue is also 26000, so an unchanged cmd_id is not
        /// written at all. The receiver gets 26000 back from this initializer. If one of the two
        /// were changed without the other, a sent 26000 would read back as a different number.
        /// </summary>
        private int _cmd_id = 26000;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(26000)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Each room is one field-2 entry, and an empty list writes no field 2 at all.
        /// </summary>
        private readonly List<STRUCT_ROOM_INFO> _room_info = new List<STRUCT_ROOM_INFO>();
        [global::ProtoBuf.ProtoMember(2, Name=@"room_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<STRUCT_ROOM_INFO> room_info
        {
            get { return _room_info; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

namespace Protocol.S2C
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;

        
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SC_ROOM_DETAILS_UPDATE_AND_ADD")]
    public partial class SC_ROOM_DETAILS_UPDATE_AND_ADD : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Room detail message: a required room_id, a list of slots of the nested STRUCT_SLOT_INFO
        /// type, and an optional full STRUCT_ROOM_INFO.
        /// </summary>
        public SC_ROOM_DETAILS_UPDATE_AND_ADD() {}
        /// <summary>
        /// Follows the same scheme as SC_ROOM_UPDATE_INFO with 26001: it is left off the wire while
        /// unchanged and restored from this initializer on read.
        /// </summary>
        private int _cmd_id = 26001;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(26001)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Required string with no initializer, so it holds null until it is assigned.
        /// </summary>
        private string _room_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        /// <summary>
        /// The list element type resolves to the nested class below; each slot is written as its
        /// own field-3 entry.
        /// </summary>
        private readonly List<STRUCT_SLOT_INFO> _slots = new List<STRUCT_SLOT_INFO>();
        [global::ProtoBuf.ProtoMember(3, Name=@"slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<STRUCT_SLOT_INFO> slots
        {
            get { return _slots; }
        }
        /// <summary>
        /// Optional nested room listing that is null by default and not written while null.
        /// </summary>
        private STRUCT_ROOM_INFO _room_info = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"room_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public STRUCT_ROOM_INFO room_info
        {
            get { return _room_info; }
            set { _room_info = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            
        [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"STRUCT_SLOT_INFO")]
        public partial class STRUCT_SLOT_INFO : ProtoBuf.IExtensible
        {
            /// <summary>
            /// Nested contract whose C# name is SC_ROOM_DETAILS_UPDATE_AND_ADD.STRUCT_SLOT_INFO. It
            /// pairs a player snapshot with a side number and a ready flag.
            /// </summary>
            public STRUCT_SLOT_INFO() {}

            /// <summary>
            /// Required nested snapshot with no initializer, so it is null on a fresh instance.
            /// </summary>
            private STRUCT_PLAYER_SNAPSHOT _player;

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public STRUCT_PLAYER_SNAPSHOT player
            {
                get { return _player; }
                set { _player = value; }
            }
            /// <summary>
            /// Required int, written even when side is 0.
            /// </summary>
            private int _side;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int side
            {
                get { return _side; }
                set { _side = value; }
            }
            /// <summary>
            /// Defaults to true, so only false is written, and a slot decoded without field 3 reads
            /// as ready. This is the reverse of the usual bool default.
            /// </summary>
            private bool _is_ready = true;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute(true)]
            public bool is_ready
            {
                get { return _is_ready; }
                set { _is_ready = value; }
            }
            /// <summary>
            /// The nested class keeps its own extension object, separate from the one in the
            /// enclosing message.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
