/*
 * Defines the client-to-server request messages as protobuf-net contracts, one plain data class
 * per request, with no logic beyond getters and setters. Each class puts a cmd_id in field 1,
 * preset to its own distinct number, and numbers its payload fields from 2. Each class also
 * implements IExtensible, so protobuf-net can store fields it does not recognise. A caller creates
 * an instance with the parameterless constructor, sets the payload properties and passes it to
 * protobuf-net to write. When reading, protobuf-net builds the object the same way, so an absent
 * field 1 comes back as the preset number. Instances share no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
    /// <summary>
    /// Request carrying two required integers, type and idx, behind command number 17150. Nothing
    /// here checks their range, so any int, including zero or a negative value, is sent as given.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_DAILY_MISSION_GET_POINT_AWARD")]
    public class CS_DAILY_MISSION_GET_POINT_AWARD : IExtensible
    {
        /// <summary>
        /// Matches the DefaultValue on cmd_id, so protobuf-net leaves field 1 out when writing
        /// unless a caller has changed it. On reading, a missing field 1 leaves this initializer
        /// value in place.
        /// </summary>
        private int _cmd_id = (17150);
        private int _type;
        private int _idx;
        /// <summary>
        /// Holds fields the reader did not recognise. It stays null until the extension helper is
        /// asked to create it.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Empty, but C# field initializers run before it, which is how both new and deserialized
        /// instances get _cmd_id = 17150.
        /// </summary>
        public CS_DAILY_MISSION_GET_POINT_AWARD()
        {
        }

        /// <summary>
        /// Field 1 is optional, unlike the payload fields. If a caller sets cmd_id to a value other
        /// than 17150, it no longer equals the DefaultValue and is written. For example, 17151 goes
        /// out as tag 0x08 followed by the three-byte varint FF 85 01.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17150))]
        public int cmd_id
        {
            get { return _cmd_id; }
            // Accepts any value without checks. Only a value different from 17150 changes the
            // encoded bytes.
            set { _cmd_id = value; }
        }
        /// <summary>
        /// IsRequired makes protobuf-net write field 2 even when type is 0, a value it would
        /// otherwise skip as the default. With TwosComplement the value is a plain varint, so type
        /// = 2 is written as 10 02, while any negative value takes ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Field 3 uses tag byte 0x18 (3 shifted left by 3, wire type 0), so idx = 5 is written as
        /// 18 05. Being required, it is written for 0 as well.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"idx", DataFormat = DataFormat.TwosComplement)]
        public int idx
        {
            get { return _idx; }
            set { _idx = value; }
        }
        /// <summary>
        /// Explicit IExtensible implementation. Extensible.GetExtensionObject keeps unknown fields
        /// read from the wire in extensionObject and creates that object only when createIfMissing
        /// is true. As a result, extra fields from a newer sender survive reading this object and
        /// writing it again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request with one required idx behind command number 17151. With cmd_id left at its default,
    /// idx = 3 serializes to just 10 03, the same bytes CS_FLOP_CARDS produces for idx = 3, so the
    /// receiver must know the message type from outside these bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_DAILY_MISSION_GET_ONINE_AWARD")]
    public class CS_DAILY_MISSION_GET_ONINE_AWARD : IExtensible
    {
        /// <summary>
        /// Preset to 17151 and skipped on write while it keeps that value, like every cmd_id in
        /// this namespace.
        /// </summary>
        private int _cmd_id = (17151);
        private int _idx;
        private IExtension extensionObject;

        public CS_DAILY_MISSION_GET_ONINE_AWARD()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17151))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Required, so idx = 0 is still written as 10 00 instead of being omitted.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"idx", DataFormat = DataFormat.TwosComplement)]
        public int idx
        {
            get { return _idx; }
            set { _idx = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request with daily_mission_id in field 2 and type in field 3, behind command number 17152.
    /// In CS_DAILY_MISSION_GET_POINT_AWARD, type sits in field 2, so the two classes cannot read
    /// each other's bytes meaningfully even though both carry a type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_DAILY_MISSION_GET_AWARD")]
    public class CS_DAILY_MISSION_GET_AWARD : IExtensible
    {
        /// <summary>
        /// Preset to 17152; the matching DefaultValue keeps it off the wire.
        /// </summary>
        private int _cmd_id = (17152);
        private int _daily_mission_id;
        private int _type;
        private IExtension extensionObject;

        public CS_DAILY_MISSION_GET_AWARD()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17152))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"daily_mission_id", DataFormat = DataFormat.TwosComplement)]
        public int daily_mission_id
        {
            get { return _daily_mission_id; }
            set { _daily_mission_id = value; }
        }
        /// <summary>
        /// type = 1 is written as 18 01 after the field 2 bytes. Because both payload fields are
        /// required, the smallest encoding of this request is four bytes: 10 00 18 00.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request with one required idx behind command number 17160. It has the same field layout as
    /// CS_DAILY_MISSION_GET_ONINE_AWARD.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_FLOP_CARDS")]
    public class CS_FLOP_CARDS : IExtensible
    {
        private int _cmd_id = (17160);
        private int _idx;
        private IExtension extensionObject;

        public CS_FLOP_CARDS()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17160))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Required field 2. Zero and negative values are written rather than dropped.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"idx", DataFormat = DataFormat.TwosComplement)]
        public int idx
        {
            get { return _idx; }
            set { _idx = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request with no payload, command number 17200. With cmd_id at its default, an instance
    /// serializes to zero bytes. Reading those zero bytes back yields an object whose only content
    /// is the preset 17200.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_NEWDAY")]
    public class CS_NEWDAY : IExtensible
    {
        private int _cmd_id = (17200);
        private IExtension extensionObject;

        public CS_NEWDAY()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17200))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request carrying one required grow_aim_id behind command number 17210.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_GROW_AIM_ACTIVE")]
    public class CS_GROW_AIM_ACTIVE : IExtensible
    {
        private int _cmd_id = (17210);
        private int _grow_aim_id;
        private IExtension extensionObject;

        public CS_GROW_AIM_ACTIVE()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17210))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"grow_aim_id", DataFormat = DataFormat.TwosComplement)]
        public int grow_aim_id
        {
            get { return _grow_aim_id; }
            set { _grow_aim_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request behind command number 17211 that keeps grow_aim_id in field 2, matching
    /// CS_GROW_AIM_ACTIVE, and adds the required buy_item_idx in field 3. For example, grow_aim_id
    /// = 4 and buy_item_idx = 1 encode as 10 04 18 01.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_GROW_AIM_BUY_ITEM")]
    public class CS_GROW_AIM_BUY_ITEM : IExtensible
    {
        private int _cmd_id = (17211);
        private int _grow_aim_id;
        private int _buy_item_idx;
        private IExtension extensionObject;

        public CS_GROW_AIM_BUY_ITEM()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17211))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"grow_aim_id", DataFormat = DataFormat.TwosComplement)]
        public int grow_aim_id
        {
            get { return _grow_aim_id; }
            set { _grow_aim_id = value; }
        }
        [ProtoMember(3, IsRequired = true, Name = @"buy_item_idx", DataFormat = DataFormat.TwosComplement)]
        public int buy_item_idx
        {
            get { return _buy_item_idx; }
            set { _buy_item_idx = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request with a single required int players_id behind command number 17230.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_FRIEND_INVITE")]
    public class CS_FRIEND_INVITE : IExtensible
    {
        private int _cmd_id = (17230);
        private int _players_id;
        private IExtension extensionObject;

        public CS_FRIEND_INVITE()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17230))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"players_id", DataFormat = DataFormat.TwosComplement)]
        public int players_id
        {
            get { return _players_id; }
            set { _players_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request behind command number 17231 whose only payload is the string players_des.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_FRIEND_INVITE_BY_DES")]
    public class CS_FRIEND_INVITE_BY_DES : IExtensible
    {
        private int _cmd_id = (17231);
        /// <summary>
        /// Starts null, because neither the initializer nor the constructor assigns it.
        /// </summary>
        private string _players_des;
        private IExtension extensionObject;

        public CS_FRIEND_INVITE_BY_DES()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17231))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// DataFormat.Default on a string gives a length-delimited UTF-8 value under tag 0x12, so
        /// players_des = "ab" becomes 12 02 61 62. Any character outside ASCII takes more than one
        /// byte, so the length prefix counts bytes, not chars.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"players_des", DataFormat = DataFormat.Default)]
        public string players_des
        {
            get { return _players_des; }
            set { _players_des = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request behind command number 17232 carrying two required ints, result and player_id, in
    /// that field order.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_FRIEND_APPLICATION_RESPONSE")]
    public class CS_FRIEND_APPLICATION_RESPONSE : IExtensible
    {
        private int _cmd_id = (17232);
        private int _result;
        private int _player_id;
        private IExtension extensionObject;

        public CS_FRIEND_APPLICATION_RESPONSE()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17232))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// result is sent as a raw int; nothing in this class limits which values are allowed.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        [ProtoMember(3, IsRequired = true, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request carrying one required target_id behind command number 17233. CS_FRIEND_ADD_BLACK,
    /// CS_FRIEND_GIVE_ENERGY and CS_FRIEND_REC_ENERGY have the same one-field shape and differ only
    /// in their preset cmd_id.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_FRIEND_DEL")]
    public class CS_FRIEND_DEL : IExtensible
    {
        private int _cmd_id = (17233);
        private int _target_id;
        private IExtension extensionObject;

        public CS_FRIEND_DEL()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17233))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"target_id", DataFormat = DataFormat.TwosComplement)]
        public int target_id
        {
            get { return _target_id; }
            set { _target_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Payload-free request, command number 17234. Like CS_NEWDAY, it encodes to zero bytes unless
    /// cmd_id is changed.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_FRIEND_GET_INFO")]
    public class CS_FRIEND_GET_INFO : IExtensible
    {
        private int _cmd_id = (17234);
        private IExtension extensionObject;

        public CS_FRIEND_GET_INFO()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17234))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request carrying one required target_id behind command number 17235.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_FRIEND_ADD_BLACK")]
    public class CS_FRIEND_ADD_BLACK : IExtensible
    {
        private int _cmd_id = (17235);
        private int _target_id;
        private IExtension extensionObject;

        public CS_FRIEND_ADD_BLACK()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17235))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"target_id", DataFormat = DataFormat.TwosComplement)]
        public int target_id
        {
            get { return _target_id; }
            set { _target_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request carrying one required target_id behind command number 17236.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_FRIEND_GIVE_ENERGY")]
    public class CS_FRIEND_GIVE_ENERGY : IExtensible
    {
        private int _cmd_id = (17236);
        private int _target_id;
        private IExtension extensionObject;

        public CS_FRIEND_GIVE_ENERGY()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17236))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"target_id", DataFormat = DataFormat.TwosComplement)]
        public int target_id
        {
            get { return _target_id; }
            set { _target_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request carrying one required target_id behind command number 17237.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_FRIEND_REC_ENERGY")]
    public class CS_FRIEND_REC_ENERGY : IExtensible
    {
        private int _cmd_id = (17237);
        private int _target_id;
        private IExtension extensionObject;

        public CS_FRIEND_REC_ENERGY()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17237))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"target_id", DataFormat = DataFormat.TwosComplement)]
        public int target_id
        {
            get { return _target_id; }
            set { _target_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Payload-free request, command number 17238, which is empty on the wire while cmd_id keeps
    /// its default.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_FRIEND_GET_RECOMMENDLIST")]
    public class CS_FRIEND_GET_RECOMMENDLIST : IExtensible
    {
        private int _cmd_id = (17238);
        private IExtension extensionObject;

        public CS_FRIEND_GET_RECOMMENDLIST()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17238))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request carrying one required book_id behind command number 17270.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_ADV_BOOK_PHOTO_ACTIVE_OR_UPGRADE")]
    public class CS_ADV_BOOK_PHOTO_ACTIVE_OR_UPGRADE : IExtensible
    {
        private int _cmd_id = (17270);
        private int _book_id;
        private IExtension extensionObject;

        public CS_ADV_BOOK_PHOTO_ACTIVE_OR_UPGRADE()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17270))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"book_id", DataFormat = DataFormat.TwosComplement)]
        public int book_id
        {
            get { return _book_id; }
            set { _book_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request behind command number 17271 whose payload is a repeated list of card ids. It is the
    /// only class in this namespace with a collection member.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_ADV_BOOK_PHOTO_DECOMPOSE")]
    public class CS_ADV_BOOK_PHOTO_DECOMPOSE : IExtensible
    {
        private int _cmd_id = (17271);
        /// <summary>
        /// Created once and readonly, so card_ids is never null, and callers fill it with Add
        /// instead of assigning a new list. Because the property has no setter, protobuf-net adds
        /// decoded items into this same list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _card_ids = new global::System.Collections.Generic.List<int>();
        private IExtension extensionObject;

        public CS_ADV_BOOK_PHOTO_DECOMPOSE()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17271))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// There is no IsRequired and no IsPacked, so each element is written as its own tag-value
        /// pair. For example, card_ids [5, 7] becomes 10 05 10 07, and an empty list writes nothing
        /// for field 2. Duplicate ids are kept and written as separate entries.
        /// </summary>
        [ProtoMember(2, Name = @"card_ids", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> card_ids
        {
            get { return _card_ids; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request carrying one required type behind command number 17272.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_ADV_BOOK_GET_RANK_LIST")]
    public class CS_ADV_BOOK_GET_RANK_LIST : IExtensible
    {
        private int _cmd_id = (17272);
        private int _type;
        private IExtension extensionObject;

        public CS_ADV_BOOK_GET_RANK_LIST()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17272))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request behind command number 17300 carrying item_id in field 2 and item_qty in field 3,
    /// both required.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_WORLD_TREE_CULTIVATE")]
    public class CS_WORLD_TREE_CULTIVATE : IExtensible
    {
        private int _cmd_id = (17300);
        private int _item_id;
        private int _item_qty;
        private IExtension extensionObject;

        public CS_WORLD_TREE_CULTIVATE()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17300))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public int item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
        /// <summary>
        /// item_qty is sent as given with no positivity check. A quantity of 0 is still written,
        /// because the field is required.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"item_qty", DataFormat = DataFormat.TwosComplement)]
        public int item_qty
        {
            get { return _item_qty; }
            set { _item_qty = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Payload-free request, command number 17301, which serializes to zero bytes by default.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_WORLD_TREE_ADV")]
    public class CS_WORLD_TREE_ADV : IExtensible
    {
        private int _cmd_id = (17301);
        private IExtension extensionObject;

        public CS_WORLD_TREE_ADV()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17301))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Payload-free request, command number 17302, which serializes to zero bytes by default.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_WORLD_TREE_COLLECT_GOLD")]
    public class CS_WORLD_TREE_COLLECT_GOLD : IExtensible
    {
        private int _cmd_id = (17302);
        private IExtension extensionObject;

        public CS_WORLD_TREE_COLLECT_GOLD()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17302))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Payload-free request, command number 17303, which serializes to zero bytes by default.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_WORLD_TREE_GET_CHEST_REWARD")]
    public class CS_WORLD_TREE_GET_CHEST_REWARD : IExtensible
    {
        private int _cmd_id = (17303);
        private IExtension extensionObject;

        public CS_WORLD_TREE_GET_CHEST_REWARD()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17303))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request carrying one required gather_id behind command number 17304.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_WORLD_TREE_GATHER_UNLOCK")]
    public class CS_WORLD_TREE_GATHER_UNLOCK : IExtensible
    {
        private int _cmd_id = (17304);
        private int _gather_id;
        private IExtension extensionObject;

        public CS_WORLD_TREE_GATHER_UNLOCK()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17304))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"gather_id", DataFormat = DataFormat.TwosComplement)]
        public int gather_id
        {
            get { return _gather_id; }
            set { _gather_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request carrying one required gather_id behind command number 17305. With cmd_id at its
    /// default, it encodes exactly like CS_WORLD_TREE_GATHER_UNLOCK for the same gather_id; for
    /// example, gather_id = 2 gives 10 02 for both.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_WORLD_TREE_GATHER_UPGRAGE")]
    public class CS_WORLD_TREE_GATHER_UPGRAGE : IExtensible
    {
        private int _cmd_id = (17305);
        private int _gather_id;
        private IExtension extensionObject;

        public CS_WORLD_TREE_GATHER_UPGRAGE()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = DataFormat.TwosComplement), DefaultValue((17305))]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Required field 2, written even when gather_id is 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"gather_id", DataFormat = DataFormat.TwosComplement)]
        public int gather_id
        {
            get { return _gather_id; }
            set { _gather_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
