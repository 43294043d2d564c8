/*
 * Declares protobuf-net message contracts for room traffic: slot changes, heartbeats, leaving,
 * creating, leave confirmation, unpreparing, kicking, player recommendations, invites, quick
 * joins, invite links, server-driven create-or-join, create-or-keep and closing. The classes hold
 * no logic; protobuf-net reads their ProtoContract and ProtoMember attributes to turn instances
 * into bytes and back. Each message carries a cmd_id in tag 1, and the field's starting value
 * matches its DefaultValue, so an untouched id is left off the wire and comes back on reading from
 * the constructor. Payload fields follow from tag 2 on. Every class, nested ones included, hands
 * GetExtensionObject to Extensible so unknown tags survive a read followed by a write.
 */
using STRUCT_PLAYER_SNAPSHOT = Protocol.C2S.STRUCT_PLAYER_SNAPSHOT;
namespace Protocol.S2R
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;
    using Protocol.S2C;
    
    
    ////////////////////////////////// c2r //////////

    [Serializable, ProtoContract(Name="SR_ROOM_CHANGE_SLOT")]
    public class SR_ROOM_CHANGE_SLOT : IExtensible
    {
        
        /// <summary>
        /// These private fields are only storage for the properties below; protobuf-net serializes
        /// the attributed properties, so renaming a field changes nothing on the wire, but changing
        /// a ProtoMember number does.
        /// </summary>
        private string _room_id;
        private int _participant_id;
        private int _slot_idx;
        /// <summary>
        /// Stays null until protobuf-net meets a tag this class does not declare or asks for the
        /// store with createIfMissing true; it then holds those unknown bytes so they are written
        /// back out.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The starting value must equal the DefaultValue on cmd_id. If they differed, an untouched
        /// id would be written, and a message read without tag 1 would take this number instead of
        /// the one the sender meant.
        /// </summary>
        private int _cmd_id = 51005;

        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor by default, so the
        /// field initializers, including _cmd_id, run before any tags are read.
        /// </summary>
        public SR_ROOM_CHANGE_SLOT()
        {
        }

        /// <summary>
        /// With IsRequired false and DefaultValue(51005), protobuf-net writes nothing for tag 1
        /// while cmd_id is 51005. Set to 51006 it costs 4 bytes: key 0x08, then a 3-byte varint,
        /// since 51006 lies between 16384 and 2097151.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat= DataFormat.TwosComplement), DefaultValue(51005)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }
        
        // room_id
        [ProtoMember(2, IsRequired=true, Name="room_id", DataFormat= DataFormat.Default)]
        public string room_id
        {
            // DataFormat.Default on a string means a length-prefixed UTF-8 value under wire type
            // 2; with IsRequired true the tag is written even for an empty string, giving key 0x12
            // followed by length 0x00.
            get
            {
                return this._room_id;
            }
            set
            {
                this._room_id = value;
            }
        }

        // partipant_id
        [ProtoMember(3, IsRequired=true, Name="participant_id", DataFormat= DataFormat.TwosComplement)]
        public int participant_id
        {
            // TwosComplement encodes the int as a plain varint with no zigzag step: 5 takes one
            // byte, while -1 is sign-extended to 64 bits and takes ten bytes plus the one-byte
            // key.
            get
            {
                return this._participant_id;
            }
            set
            {
                this._participant_id = value;
            }
        }
        // slot_idx
        [ProtoMember(4, IsRequired=true, Name="slot_idx", DataFormat=DataFormat.TwosComplement)]
        public int slot_idx
        {
            // Because the field is required, a slot_idx of 0 is still written as key 0x20 and
            // value 0x00, so a reader can tell slot 0 from an unset slot only by the tag being
            // present.
            get
            {
                return this._slot_idx;
            }
            set
            {
                this._slot_idx = value;
            }
        }
        
        /// <summary>
        /// Delegates to Extensible, which creates the backing store in extensionObject only when
        /// createIfMissing is true and returns the existing store or null otherwise; the ref lets
        /// it assign the field in place.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Has the same tags 2 and 3, room_id and participant_id, as SR_ROOM_LEAVE and
    /// SR_ROOM_UNPREPARE; on the wire the only thing separating them is the cmd_id value.
    /// </summary>
    [Serializable, ProtoContract(Name="SR_ROOM_HEART_BEAT")]
    public class SR_ROOM_HEART_BEAT : IExtensible
    {
        
        private string _room_id;
        private int _participant_id;
        private IExtension extensionObject;
        /// <summary>
        /// 51006 is also the DefaultValue below, so an untouched heartbeat's tag 1 is skipped and a
        /// reader fills it in from this initializer.
        /// </summary>
        private int _cmd_id = 51006;

        public SR_ROOM_HEART_BEAT()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat= DataFormat.TwosComplement), DefaultValue(51006)]
        public int cmd_id
        {
            // Setting any other number makes protobuf-net write tag 1, since the value no longer
            // equals the declared default.
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }
        
        // room_id
        [ProtoMember(2, IsRequired=true, Name="room_id", DataFormat= DataFormat.Default)]
        public string room_id
        {
            get
            {
                return this._room_id;
            }
            set
            {
                this._room_id = value;
            }
        }

        // partipant_id
        [ProtoMember(3, IsRequired=true, Name="participant_id", DataFormat= DataFormat.TwosComplement)]
        public int participant_id
        {
            get
            {
                return this._participant_id;
            }
            set
            {
                this._participant_id = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Same layout as the heartbeat above; only cmd_id 51007 sets it apart.
    /// </summary>
    [Serializable, ProtoContract(Name="SR_ROOM_LEAVE")]
    public class SR_ROOM_LEAVE : IExtensible
    {
        
        private string _room_id;
        private int _participant_id;
        private IExtension extensionObject;
        /// <summary>
        /// Must stay in step with DefaultValue(51007) on the cmd_id property below.
        /// </summary>
        private int _cmd_id = 51007;

        public SR_ROOM_LEAVE()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(51007)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }
        
        // room_id
        [ProtoMember(2, IsRequired=true, Name="room_id", DataFormat=DataFormat.Default)]
        public string room_id
        {
            get
            {
                return this._room_id;
            }
            set
            {
                this._room_id = value;
            }
        }

        // partipant_id
        [ProtoMember(3, IsRequired=true, Name="participant_id", DataFormat=DataFormat.TwosComplement)]
        public int participant_id
        {
            get
            {
                return this._participant_id;
            }
            set
            {
                this._participant_id = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Unlike the messages above, this one is keyed by root_room and carries an optional
    /// STRUCT_ROOM_OPTION and a required player snapshot instead of a numeric participant id.
    /// </summary>
    [Serializable, ProtoContract(Name="SR_ROOM_CREATE")]
    public class SR_ROOM_CREATE : IExtensible
    {
        private string _root_room;
        private STRUCT_ROOM_OPTION _option;
        /// <summary>
        /// Through the using alias at the top of the file, this is the Protocol.C2S snapshot type.
        /// </summary>
        private STRUCT_PLAYER_SNAPSHOT _participant;
        private IExtension extensionObject;
        private int _cmd_id = 51008;

        public SR_ROOM_CREATE()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(51008)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }
        
        // root_room
        [ProtoMember(2, IsRequired=true, Name="root_room", DataFormat=DataFormat.Default)]
        public string root_room
        {
            get
            {
                return this._root_room;
            }
            set
            {
                this._root_room = value;
            }
        }
        
        /// <summary>
        /// DefaultValue(null) with IsRequired false means a null option writes no tag 3, and after
        /// reading a message without it the property stays null, so callers must check it before
        /// use.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="option", DataFormat=DataFormat.Default), DefaultValue(null)]
        public STRUCT_ROOM_OPTION option
        {
            get
            {
                return this._option;
            }
            set
            {
                this._option = value;
            }
        }
        
        // participant
        [ProtoMember(4, IsRequired=true, Name="participant", DataFormat=DataFormat.Default)]
        public STRUCT_PLAYER_SNAPSHOT participant
        {
            get
            {
                return this._participant;
            }
            // Nested message values are stored by reference; assigning a snapshot here does not
            // copy it.
            set
            {
                this._participant = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    
    /// <summary>
    /// Carries no room id or participant id, only cmd_id 51010 and a list of role ids.
    /// </summary>
    [Serializable, ProtoContract(Name="SR_ROOM_PLAYER_LEAVE_CONFIRM")]
    public class SR_ROOM_PLAYER_LEAVE_CONFIRM : IExtensible
    {
        
        private IExtension extensionObject;
        private int _cmd_id = 51010;
        /// <summary>
        /// Readonly and created up front, so the role_ids property never returns null and has no
        /// setter; protobuf-net adds read elements to this existing list rather than replacing it.
        /// </summary>
        private readonly List<int> _role_ids = new List<int>();

        public SR_ROOM_PLAYER_LEAVE_CONFIRM()
        {
        }

        // cmd_id
        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(51010)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }
        
        // role_ids
        [ProtoMember(2, Name="role_ids", DataFormat=DataFormat.TwosComplement)]
        public List<int> role_ids
        {
            // Without IsPacked each element gets its own key: [7, 300] becomes 0x10 0x07 0x10 0xAC
            // 0x02, five bytes. An empty list writes nothing, and reading twice into one instance
            // appends to the items already present.
            get
            {
                return this._role_ids;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    
    /// <summary>
    /// Same room_id and participant_id layout as SR_ROOM_LEAVE; only cmd_id 51011 distinguishes it.
    /// </summary>
    [Serializable, ProtoContract(Name="SR_ROOM_UNPREPARE")]
    public class SR_ROOM_UNPREPARE : IExtensible
    {
        
        private string _room_id;
        private int _participant_id;
        private IExtension extensionObject;
        /// <summary>
        /// Paired with DefaultValue(51011); both must change together.
        /// </summary>
        private int _cmd_id = 51011;

        public SR_ROOM_UNPREPARE()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(51011)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }
        
        // room_id
        [ProtoMember(2, IsRequired=true, Name="room_id", DataFormat=DataFormat.Default)]
        public string room_id
        {
            get
            {
                return this._room_id;
            }
            set
            {
                this._room_id = value;
            }
        }

        // partipant_id
        [ProtoMember(3, IsRequired=true, Name="participant_id", DataFormat=DataFormat.TwosComplement)]
        public int participant_id
        {
            get
            {
                return this._participant_id;
            }
            set
            {
                this._participant_id = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }


    ////////////////////////////// c2r ///////////////////

    ////////////////////////////// ss ///////////////////



    [Serializable, ProtoContract(Name="SR_ROOM_PLAYER_KICK_PLAYER")]
    public class SR_ROOM_PLAYER_KICK_PLAYER : IExtensible
    {
        /// <summary>
        /// Identifies the room by string and both the acting and the targeted role by int; all
        /// three are required and written even when a role id is 0.
        /// </summary>
        private string _room_id;
        private int _src_role_id;
        private int _tar_role_id;
        private IExtension extensionObject;
        /// <summary>
        /// Matches DefaultValue(510112) below; a varint of 510112 takes 3 bytes, so a changed id
        /// still fits the same size as the others.
        /// </summary>
        private int _cmd_id = 510112;

        public SR_ROOM_PLAYER_KICK_PLAYER()
        {
        }

        /// <summary>
        /// As in the other messages, tag 1 is left out while the value equals the DefaultValue
        /// given here.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(510112)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="room_id", DataFormat=DataFormat.Default)]
        public string room_id
        {
            get
            {
                return this._room_id;
            }
            set
            {
                this._room_id = value;
            }
        }

        /// <summary>
        /// The two role ids use tags 3 and 4; swapping these numbers would swap acting and targeted
        /// roles on the receiving side without any error.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="src_role_id", DataFormat=DataFormat.TwosComplement)]
        public int src_role_id
        {
            get
            {
                return this._src_role_id;
            }
            set
            {
                this._src_role_id = value;
            }
        }
        
        [ProtoMember(4, IsRequired=true, Name="tar_role_id", DataFormat=DataFormat.TwosComplement)]
        public int tar_role_id
        {
            get
            {
                return this._tar_role_id;
            }
            set
            {
                this._tar_role_id = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// All four payload fields are required; the int ones are written even when 0, so a receiver
    /// sees an explicit zero rather than an absent tag.
    /// </summary>
    [Serializable, ProtoContract(Name="SS_ROOM_GET_RECOMMEND_PLAYER")]
    public class SS_ROOM_GET_RECOMMEND_PLAYER : IExtensible
    {
        private string _root_room;
        /// <summary>
        /// Only a plain int; nothing here keeps need_qty positive or caps it, so any bounds belong
        /// to whoever builds or handles the message.
        /// </summary>
        private int _need_qty;
        private int _source_server_id;
        private int _source_role_id;
        private IExtension extensionObject;
        private int _cmd_id = 51020;

        public SS_ROOM_GET_RECOMMEND_PLAYER()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(51020)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }

        // root_room
        [ProtoMember(2, IsRequired=true, Name="root_room", DataFormat=DataFormat.Default)]
        public string root_room
        {
            get
            {
                return this._root_room;
            }
            set
            {
                this._root_room = value;
            }
        }
        
        // need_qty
        [ProtoMember(3, IsRequired=true, Name="need_qty", DataFormat=DataFormat.TwosComplement)]
        public int need_qty
        {
            get
            {
                return this._need_qty;
            }
            set
            {
                this._need_qty = value;
            }
        }
        
        // source_server_id
        [ProtoMember(4, IsRequired=true, Name="source_server_id", DataFormat=DataFormat.TwosComplement)]
        public int source_server_id
        {
            get
            {
                // Reads back only what was stored or deserialized; there is no lookup or default
                // beyond the field's zero.
                return this._source_server_id;
            }
            set
            {
                this._source_server_id = value;
            }
        }
        
        // source_role_id
        [ProtoMember(5, IsRequired=true, Name="source_role_id", DataFormat=DataFormat.TwosComplement)]
        public int source_role_id
        {
            get
            {
                return this._source_role_id;
            }
            set
            {
                this._source_role_id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    
    /// <summary>
    /// The roles list holds tag 2 even though it is declared last among the fields; tag numbers,
    /// not declaration order, decide wire layout.
    /// </summary>
    [Serializable, ProtoContract(Name="SS_ROOM_RECOMMEND_PLAYER_LIST")]
    public class SS_ROOM_RECOMMEND_PLAYER_LIST : IExtensible
    {
        
        private int _source_server_id;
        private int _target_server_id;
        private int _target_role_id;
        private IExtension extensionObject;
        private int _cmd_id = 51021;
        /// <summary>
        /// Readonly and never null; deserialization appends STRUCT_RECOMMEND_ROLE entries here,
        /// each written as its own length-delimited tag 2 record.
        /// </summary>
        private readonly List<STRUCT_RECOMMEND_ROLE> _roles = new List<STRUCT_RECOMMEND_ROLE>();

        public SS_ROOM_RECOMMEND_PLAYER_LIST()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(51021)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }

        // roles
        [ProtoMember(2, Name="roles", DataFormat=DataFormat.Default)]
        public List<STRUCT_RECOMMEND_ROLE> roles
        {
            // Callers add or remove roles through the returned list itself, since there is no
            // setter to assign a new one.
            get
            {
                return this._roles;
            }
        }
        
        // source_server_id
        [ProtoMember(3, IsRequired=true, Name="source_server_id", DataFormat=DataFormat.TwosComplement)]
        public int source_server_id
        {
            get
            {
                return this._source_server_id;
            }
            set
            {
                this._source_server_id = value;
            }
        }
        
        // target_server_id
        [ProtoMember(4, IsRequired=true, Name="target_server_id", DataFormat=DataFormat.TwosComplement)]
        public int target_server_id
        {
            get
            {
                return this._target_server_id;
            }
            set
            {
                this._target_server_id = value;
            }
        }
        
        // target_role_id
        [ProtoMember(5, IsRequired=true, Name="target_role_id", DataFormat=DataFormat.TwosComplement)]
        public int target_role_id
        {
            get
            {
                return this._target_role_id;
            }
            set
            {
                this._target_role_id = value;
            }
        }
                
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Nested, so code outside refers to it as
        /// SS_ROOM_RECOMMEND_PLAYER_LIST.STRUCT_RECOMMEND_ROLE; it wraps one required snapshot and
        /// keeps its own unknown-tag store separate from the outer message's.
        /// </summary>
        [Serializable, ProtoContract(Name="STRUCT_RECOMMEND_ROLE")]
        public class STRUCT_RECOMMEND_ROLE : IExtensible
        {
            private STRUCT_PLAYER_SNAPSHOT _role;
            private IExtension extensionObject;

            public STRUCT_RECOMMEND_ROLE()
            {
            }

            /// <summary>
            /// Its field numbering starts again at 1 because a nested message has its own tag space
            /// apart from the outer message.
            /// </summary>
            [ProtoMember(1, IsRequired=true, Name="role", DataFormat=DataFormat.Default)]
            public STRUCT_PLAYER_SNAPSHOT role
            {
                get
                {
                    return this._role;
                }
                set
                {
                    this._role = value;
                }
            }

            /// <summary>
            /// Uses the wrapper's own extensionObject, so unknown tags inside a role entry stay
            /// with that entry.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }

    /// <summary>
    /// Carries the invitee as role_id plus server_id and the inviter as both a name string and an
    /// int id, all required.
    /// </summary>
    [Serializable, ProtoContract(Name="SS_ROOM_INVITE")]
    public class SS_ROOM_INVITE : IExtensible
    {
        
        private string _room_id;
        private int _role_id;
        private int _server_id;
        /// <summary>
        /// A length-prefixed UTF-8 string; a name with non-ASCII characters takes more bytes than
        /// it has characters, for example two characters that need three bytes each take six.
        /// </summary>
        private string _inviter_name;
        private int _inviter_id;
        private IExtension extensionObject;
        private int _cmd_id = 51022;

        /// <summary>
        /// Does no work; the only initialized state is _cmd_id, set to 51022 by its initializer.
        /// </summary>
        public SS_ROOM_INVITE()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(51022)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }
        
        // room_id
        [ProtoMember(2, IsRequired=true, Name="room_id", DataFormat=DataFormat.Default)]
        public string room_id
        {
            get
            {
                return this._room_id;
            }
            set
            {
                this._room_id = value;
            }
        }
        
        // role_id
        [ProtoMember(3, IsRequired=true, Name="role_id", DataFormat=DataFormat.TwosComplement)]
        public int role_id
        {
            get
            {
                return this._role_id;
            }
            set
            {
                this._role_id = value;
            }
        }
        
        // server_id
        [ProtoMember(4, IsRequired=true, Name="server_id", DataFormat=DataFormat.TwosComplement)]
        public int server_id
        {
            get
            {
                return this._server_id;
            }
            set
            {
                this._server_id = value;
            }
        }
        
        // inviter_name
        [ProtoMember(5, IsRequired=true, Name="inviter_name", DataFormat=DataFormat.Default)]
        public string inviter_name
        {
            get
            {
                return this._inviter_name;
            }
            set
            {
                this._inviter_name = value;
            }
        }
        
        // inviter_id
        [ProtoMember(6, IsRequired=true, Name="inviter_id", DataFormat=DataFormat.TwosComplement)]
        public int inviter_id
        {
            get
            {
                return this._inviter_id;
            }
            set
            {
                this._inviter_id = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs a room id with a full player snapshot rather than a participant id.
    /// </summary>
    [Serializable, ProtoContract(Name="SR_ROOM_QUICK_GAME")]
    public class SR_ROOM_QUICK_GAME : IExtensible
    {
        private string _room_id;
        /// <summary>
        /// Another C2S snapshot via the file-level alias; the message stores only the reference
        /// given to the setter.
        /// </summary>
        private STRUCT_PLAYER_SNAPSHOT _participant;
        private IExtension extensionObject;
        private int _cmd_id = 51023;

        public SR_ROOM_QUICK_GAME()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(51023)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }
        
        // room_id
        [ProtoMember(2, IsRequired=true, Name="room_id", DataFormat=DataFormat.Default)]
        public string room_id
        {
            get
            {
                return this._room_id;
            }
            set
            {
                this._room_id = value;
            }
        }
        
        // participant 快速加入的玩家信息
        [ProtoMember(3, IsRequired=true, Name="participant", DataFormat=DataFormat.Default)]
        public STRUCT_PLAYER_SNAPSHOT participant
        {
            get
            {
                return this._participant;
            }
            set
            {
                this._participant = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has the same tags, room_id and participant snapshot, as SR_ROOM_QUICK_GAME; only cmd_id
    /// 51024 tells the two apart.
    /// </summary>
    [Serializable, ProtoContract(Name="SR_ROOM_INVITE_LINK")]
    public class SR_ROOM_INVITE_LINK : IExtensible
    {
        private string _room_id;
        private STRUCT_PLAYER_SNAPSHOT _participant;
        private IExtension extensionObject;
        /// <summary>
        /// Kept equal to DefaultValue(51024) on the cmd_id property.
        /// </summary>
        private int _cmd_id = 51024;

        public SR_ROOM_INVITE_LINK()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(51024)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }
        
        // room_id
        [ProtoMember(2, IsRequired=true, Name="room_id", DataFormat=DataFormat.Default)]
        public string room_id
        {
            get
            {
                return this._room_id;
            }
            set
            {
                this._room_id = value;
            }
        }

        // participant 快速加入的玩家信息
        [ProtoMember(3, IsRequired=true, Name="participant", DataFormat=DataFormat.Default)]
        public STRUCT_PLAYER_SNAPSHOT participant
        {
            get
            {
                return this._participant;
            }
            set
            {
                this._participant = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 创建房间并加入一个玩家直接准备开始
    /// 能找到，则加入到已存在场次
    /// 找不到，则创建新房间，再加入
    /// </summary>
    [Serializable, ProtoContract(Name="SR_ROOM_CREATE_OR_JOIN_BY_SERVER")]
    public class SR_ROOM_CREATE_OR_JOIN_BY_SERVER : IExtensible
    {
        
        /// <summary>
        /// Of these payload fields, root_room, is_join_exist_room and basic_battle_info are
        /// required, option and basic_stage_info are optional and left out when null, and players
        /// may be empty.
        /// </summary>
        private string _root_room;
        /// <summary>
        /// A bool with DataFormat.Default is a one-byte varint; being required, false is still
        /// written as key 0x18 and value 0x00.
        /// </summary>
        private bool _is_join_exist_room;
        private STRUCT_ROOM_OPTION _option;
        private STRUCT_BATTLE_STAGE_INFO _basic_stage_info;
        private STRUCT_BATTLE_INFO _basic_battle_info;
        private IExtension extensionObject;
        private int _cmd_id = 51040;
        /// <summary>
        /// Never null; each STRUCT_PLAYERS entry goes out as a separate tag 7 record, and an empty
        /// list writes nothing.
        /// </summary>
        private readonly List<STRUCT_PLAYERS> _players = new List<STRUCT_PLAYERS>();

        public SR_ROOM_CREATE_OR_JOIN_BY_SERVER()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(51040)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }
        
        // root_room
        [ProtoMember(2, IsRequired=true, Name="root_room", DataFormat=DataFormat.Default)]
        public string root_room
        {
            get
            {
                return this._root_room;
            }
            set
            {
                this._root_room = value;
            }
        }
        
        // is_join_exist_room
        [ProtoMember(3, IsRequired=true, Name="is_join_exist_room", DataFormat=DataFormat.Default)]
        public bool is_join_exist_room
        {
            get
            {
                return this._is_join_exist_room;
            }
            set
            {
                this._is_join_exist_room = value;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="option", DataFormat=DataFormat.Default), DefaultValue(null)]
        public STRUCT_ROOM_OPTION option
        {
            get
            {
                return this._option;
            }
            set
            {
                this._option = value;
            }
        }
        
        // basic_satge_info
        [ProtoMember(5, IsRequired=false, Name="basic_stage_info", DataFormat=DataFormat.Default), DefaultValue(null)]
        public STRUCT_BATTLE_STAGE_INFO basic_stage_info
        {
            get
            {
                return this._basic_stage_info;
            }
            set
            {
                this._basic_stage_info = value;
            }
        }
        
        /// <summary>
        /// Required, unlike basic_stage_info above it, which is optional and may be null after
        /// reading.
        /// </summary>
        [ProtoMember(6, IsRequired=true, Name="basic_battle_info", DataFormat=DataFormat.Default)]
        public STRUCT_BATTLE_INFO basic_battle_info
        {
            get
            {
                return this._basic_battle_info;
            }
            set
            {
                this._basic_battle_info = value;
            }
        }
        
        // players
        [ProtoMember(7, Name="players", DataFormat=DataFormat.Default)]
        public List<STRUCT_PLAYERS> players
        {
            // Get-only like the other lists in this file; fill it in place with Add.
            get
            {
                return this._players;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Nested, so it is named SR_ROOM_CREATE_OR_JOIN_BY_SERVER.STRUCT_PLAYERS from outside; it
        /// bundles one snapshot with a battle entry and an optional stage entry.
        /// </summary>
        [Serializable, ProtoContract(Name="STRUCT_PLAYERS")]
        public class STRUCT_PLAYERS : IExtensible
        {
            
            private STRUCT_PLAYER_SNAPSHOT _player;
            /// <summary>
            /// Uses tag 8, not 2; after player at tag 1, the numbers jump to 8 and 9, and those are
            /// what a reader matches, so they must not be renumbered.
            /// </summary>
            private STRUCT_BATTLE_TEAM_INFO _player_battle_info;
            private STRUCT_PLAYER_STAGE_INFO _player_stage_info;
            private IExtension extensionObject;

            public STRUCT_PLAYERS()
            {
            }

            // player
            [ProtoMember(1, IsRequired=true, Name="player", DataFormat=DataFormat.Default)]
            public STRUCT_PLAYER_SNAPSHOT player
            {
                get
                {
                    return this._player;
                }
                set
                {
                    this._player = value;
                }
            }
            
            // player_battle_info
            [ProtoMember(8, IsRequired=true, Name="player_battle_info", DataFormat=DataFormat.Default)]
            public STRUCT_BATTLE_TEAM_INFO player_battle_info
            {
                get
                {
                    return this._player_battle_info;
                }
                set
                {
                    this._player_battle_info = value;
                }
            }
            
            // player_stage_info
            [ProtoMember(9, IsRequired=false, Name="player_stage_info", DataFormat=DataFormat.Default), DefaultValue(null)]
            public STRUCT_PLAYER_STAGE_INFO player_stage_info
            {
                // Optional with DefaultValue(null): a player without stage info writes no tag 9
                // and reads back as null.
                get
                {
                    return this._player_stage_info;
                }
                set
                {
                    this._player_stage_info = value;
                }
            }

            /// <summary>
            /// Each player entry keeps unknown tags of its own, apart from the outer message.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
    
    /// <summary>
    /// Shares cmd_id position, root_room, option, basic_stage_info and basic_battle_info with the
    /// create-or-join message, but has no players list and no is_join_exist_room; it adds an
    /// optional qty.
    /// </summary>
    [Serializable, ProtoContract(Name="SR_ROOM_CREATE_OR_KEEP")]
    public class SR_ROOM_CREATE_OR_KEEP : IExtensible
    {
        
        private string _root_room;
        /// <summary>
        /// Optional with DefaultValue(0): a qty of 0 writes no tag 3, and a reader then leaves 0,
        /// the field's zero, so 0 and absent look the same.
        /// </summary>
        private int _qty;
        private STRUCT_ROOM_OPTION _option;
        private STRUCT_BATTLE_STAGE_INFO _basic_stage_info;
        private STRUCT_BATTLE_INFO _basic_battle_info;
        private IExtension extensionObject;
        private int _cmd_id = 51041;

        public SR_ROOM_CREATE_OR_KEEP()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(51041)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }
        
        // root_room
        [ProtoMember(2, IsRequired=true, Name="root_room", DataFormat=DataFormat.Default)]
        public string root_room
        {
            get
            {
                return this._root_room;
            }
            set
            {
                this._root_room = value;
            }
        }
        
        // qty
        [ProtoMember(3, IsRequired=false, Name="qty", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                this._qty = value;
            }
        }
        
        /// <summary>
        /// Null writes nothing for tag 4, as with the option field in the other create messages.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="option", DataFormat=DataFormat.Default), DefaultValue(null)]
        public STRUCT_ROOM_OPTION option
        {
            get
            {
                return this._option;
            }
            set
            {
                this._option = value;
            }
        }
        
        // basic_satge_info
        [ProtoMember(5, IsRequired=false, Name="basic_stage_info", DataFormat=DataFormat.Default), DefaultValue(null)]
        public STRUCT_BATTLE_STAGE_INFO basic_stage_info
        {
            get
            {
                return this._basic_stage_info;
            }
            set
            {
                this._basic_stage_info = value;
            }
        }
        
        [ProtoMember(6, IsRequired=true, Name="basic_battle_info", DataFormat=DataFormat.Default)]
        public STRUCT_BATTLE_INFO basic_battle_info
        {
            get
            {
                return this._basic_battle_info;
            }
            set
            {
                this._basic_battle_info = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    // 服务器通知房间销毁
    [Serializable, ProtoContract(Name="SR_ROOM_CLOSE_BY_SERVER")]
    public class SR_ROOM_CLOSE_BY_SERVER : IExtensible
    {
        
        /// <summary>
        /// Names the room only by root_room; no room_id or participant is carried.
        /// </summary>
        private string _root_room;
        private IExtension extensionObject;
        private int _cmd_id = 51042;

        public SR_ROOM_CLOSE_BY_SERVER()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(51042)]
        public int cmd_id
        {
            get
            {
                return this._cmd_id;
            }
            set
            {
                this._cmd_id = value;
            }
        }
        
        // root_room
        [ProtoMember(2, IsRequired=true, Name="root_room", DataFormat=DataFormat.Default)]
        public string root_room
        {
            get
            {
                return this._root_room;
            }
            set
            {
                this._root_room = value;
            }
        }
        
        /// <summary>
        /// Delegates the unknown-tag store to Extensible like every other class in this file.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    
    ////////////////////////////// ss ///////////////////
}
