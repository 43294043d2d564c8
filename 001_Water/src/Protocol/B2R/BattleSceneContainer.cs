/*
 * Defines protobuf-net message contracts for three messages: a battle command whose arguments sit
 * in typed lists, a reply to a battle-creation request, and a reply giving each player's join
 * outcome. Every message keeps an extension object, so fields this schema does not know survive a
 * decode and re-encode. The two result messages carry a cmd_id that starts at a fixed per-class
 * constant. protobuf-net leaves cmd_id off the wire while it still equals that constant.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol.B2R
{
    /// <summary>
    /// One command with its arguments split by type into three repeated fields. Which list
    /// positions a command uses is not defined in this contract.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"STRUCT_BR_BATTLE_CMD")]
    public class STRUCT_BR_BATTLE_CMD : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Members start at 1 and are written on the wire by their Value. Renaming a member keeps
        /// it compatible, but renumbering one does not.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"E_BR_CMD")]
		public enum E_BR_CMD
		{
			
			[global::ProtoBuf.ProtoEnum(Name = @"BR_CMD_RESULT", Value = 1)]
			BR_CMD_RESULT = 1,
			
			[global::ProtoBuf.ProtoEnum(Name = @"BR_USE_ITEM", Value = 2)]
			BR_USE_ITEM = 2,
			
			[global::ProtoBuf.ProtoEnum(Name = @"BR_KILL_MONSTER", Value = 3)]
			BR_KILL_MONSTER = 3,
			
			[global::ProtoBuf.ProtoEnum(Name = @"BR_COLLECT_ITEM", Value = 4)]
			BR_COLLECT_ITEM = 4,
			
			[global::ProtoBuf.ProtoEnum(Name = @"BR_DYNAMIC_DAMAGE", Value = 5)]
			BR_DYNAMIC_DAMAGE = 5,
			
			[global::ProtoBuf.ProtoEnum(Name = @"BR_OPEN_CHEST", Value = 6)]
			BR_OPEN_CHEST = 6,
			
			[global::ProtoBuf.ProtoEnum(Name = @"BR_GET_ITEM", Value = 7)]
			BR_GET_ITEM = 7,
			
			[global::ProtoBuf.ProtoEnum(Name = @"BR_PLAYER_HP", Value = 8)]
			BR_PLAYER_HP = 8,
			
			[global::ProtoBuf.ProtoEnum(Name = @"BR_KILL_PLAYER", Value = 9)]
			BR_KILL_PLAYER = 9,
		}
		
        /// <summary>
        /// default(E_BR_CMD) is 0, which matches no named member. A new instance therefore holds an
        /// unnamed command until command is set, and the field is required on the wire.
        /// </summary>
        private E_BR_CMD _command;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public E_BR_CMD command
        {
            get { return _command; }
            set { _command = value; }
        }
        /// <summary>
        /// Getter-only list: callers and the deserializer add to this instance and never replace
        /// it, so it is empty, not null, when no values arrived.
        /// </summary>
        private readonly List<int> _argsInt = new List<int>();

        /// <summary>
        /// TwosComplement writes each int as a plain varint, so every negative number takes ten
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"argsInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> argsInt
        {
            get { return _argsInt; }
        }
        private readonly List<float> _argsFloat = new List<float>();

        /// <summary>
        /// FixedSize writes each float as exactly four bytes, whatever its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"argsFloat", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> argsFloat
        {
            get { return _argsFloat; }
        }
        private readonly List<string> _argsString = new List<string>();

        [global::ProtoBuf.ProtoMember(4, Name = @"argsString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> argsString
        {
            get { return _argsString; }
        }
        /// <summary>
        /// Holds fields this contract does not know. It is created only when GetExtensionObject is
        /// called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BR_CREATE_BATTLE_RESULT")]
    public class BR_CREATE_BATTLE_RESULT : global::ProtoBuf.IExtensible
    {

        [global::ProtoBuf.ProtoContract(Name = @"CreateResult")]
		public enum CreateResult
		{
			
			[global::ProtoBuf.ProtoEnum(Name = @"SUCCESS", Value = 0)]
			SUCCESS = 0,
			
			[global::ProtoBuf.ProtoEnum(Name = @"FULL", Value = 1)]
			FULL = 1,
			
			[global::ProtoBuf.ProtoEnum(Name = @"INVALID_PARM", Value = 2)]
			INVALID_PARM = 2,
		}
		
        /// <summary>
        /// This initial value matches the DefaultValue attribute below. While cmd_id is 80000 it is
        /// not written, and a decode that finds no cmd_id field leaves it at 80000.
        /// </summary>
        private int _cmd_id = (int)80000;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)80000)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private string _battle_id;
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battle_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string battle_id
        {
            get { return _battle_id; }
            set { _battle_id = value; }
        }
        /// <summary>
        /// The enum default is SUCCESS (0), so a result that was never set reads and encodes as
        /// SUCCESS.
        /// </summary>
        private BR_CREATE_BATTLE_RESULT.CreateResult _result;
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BR_CREATE_BATTLE_RESULT.CreateResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BR_JOIN_PLAYER_RESULT")]
    public class BR_JOIN_PLAYER_RESULT : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The join outcome for one role_id. Both fields are required on the wire.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"STRUCT_PLAYER_JOIN_RESULT")]
        public class STRUCT_PLAYER_JOIN_RESULT : global::ProtoBuf.IExtensible
        {
            private int _role_id;
			
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int role_id
            {
                get { return _role_id; }
                set { _role_id = value; }
            }
            private bool _succ;
			
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"succ", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool succ
            {
                get { return _succ; }
                set { _succ = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Same default rule as the creation result, with 80001 as the value that is left off the
        /// wire.
        /// </summary>
        private int _cmd_id = (int)80001;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)80001)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private string _battle_id;
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battle_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string battle_id
        {
            get { return _battle_id; }
            set { _battle_id = value; }
        }
        /// <summary>
        /// Getter-only and never null. Each decoded players entry is appended here in wire order.
        /// </summary>
        private readonly List<BR_JOIN_PLAYER_RESULT.STRUCT_PLAYER_JOIN_RESULT> _players = new List<BR_JOIN_PLAYER_RESULT.STRUCT_PLAYER_JOIN_RESULT>();

        [global::ProtoBuf.ProtoMember(3, Name = @"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BR_JOIN_PLAYER_RESULT.STRUCT_PLAYER_JOIN_RESULT> players
        {
            get { return _players; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
