/*
 * Describes one wild entry: a required wild_id, a repeated list of nested STRUCT_WILD_QUEST
 * records, and optional quest_total, close_time, icon and title. It has no cmd_id and serves as
 * the element type of SC_WILD_UPDATE_AND_ADD.wild_info. Optional ints default to -1 and strings to
 * empty. protobuf-net omits any member equal to its DefaultValue, so those values come from the
 * initializers rather than the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol.S2C
{

	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"STRUCT_WILD_INFO")]
	public class STRUCT_WILD_INFO : global::ProtoBuf.IExtensible
	{
		private int _wild_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"wild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int wild_id
		{
			get { return _wild_id; }
			set { _wild_id = value; }
		}
		private readonly global::System.Collections.Generic.List<global::Protocol.S2C.STRUCT_WILD_INFO.STRUCT_WILD_QUEST> _quests = new global::System.Collections.Generic.List<global::Protocol.S2C.STRUCT_WILD_INFO.STRUCT_WILD_QUEST>();
		[global::ProtoBuf.ProtoMember(2, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Protocol.S2C.STRUCT_WILD_INFO.STRUCT_WILD_QUEST> quests
		{
			get { return _quests; }
		}

		/// <summary>
		/// quest_total is a field separate from quests.Count, and nothing here ties the two
		/// together. For example, a record could list 3 quests and report a total of 5.
		/// </summary>
		private int _quest_total = (int)-1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quest_total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int quest_total
		{
			get { return _quest_total; }
			set { _quest_total = value; }
		}
		/// <summary>
		/// -1 marks close_time as unset. Because -1 equals the DefaultValue, it is never sent, so a
		/// sender cannot transmit -1 explicitly.
		/// </summary>
		private int _close_time = (int)-1;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"close_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int close_time
		{
			get { return _close_time; }
			set { _close_time = value; }
		}
		/// <summary>
		/// icon and title default to string.Empty with a matching DefaultValue(""), so an empty
		/// string is skipped on write and reads back as empty rather than null.
		/// </summary>
		private string _icon = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _title = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// One quest slot inside a wild entry. idx is its only required field, and the remaining
		/// ints share the -1 unset rule.
		/// </summary>
		[global::System.Serializable()]
		[global::ProtoBuf.ProtoContract(Name = @"STRUCT_WILD_QUEST")]
		public class STRUCT_WILD_QUEST : global::ProtoBuf.IExtensible
		{
			private int _idx;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int idx
			{
				get { return _idx; }
				set { _idx = value; }
			}
			/// <summary>
			/// mission_id and mission_req_id start at -1, so a record carrying only idx reads back
			/// with both at -1.
			/// </summary>
			private int _mission_id = (int)-1;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int mission_id
			{
				get { return _mission_id; }
				set { _mission_id = value; }
			}
			private int _mission_req_id = (int)-1;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mission_req_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int mission_req_id
			{
				get { return _mission_req_id; }
				set { _mission_req_id = value; }
			}
			/// <summary>
			/// complete_qty and need_qty arrive as separate fields; nothing here compares them or
			/// caps complete_qty at need_qty.
			/// </summary>
			private int _complete_qty = (int)-1;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"complete_qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int complete_qty
			{
				get { return _complete_qty; }
				set { _complete_qty = value; }
			}
			private int _need_qty = (int)-1;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"need_qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int need_qty
			{
				get { return _need_qty; }
				set { _need_qty = value; }
			}
			/// <summary>
			/// is_empty is an int, not a bool, with -1 as the omitted value. Any other value,
			/// including 0, is written explicitly, while -1 never appears on the wire.
			/// </summary>
			private int _is_empty = (int)-1;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_empty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int is_empty
			{
				get { return _is_empty; }
				set { _is_empty = value; }
			}

			/// <summary>
			/// Unknown tags inside a quest record are kept here and re-emitted on serialize,
			/// separately from the extension store of the enclosing STRUCT_WILD_INFO.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}
