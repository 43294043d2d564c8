/*
 * Reports the result of opening a box: the role_id, wild_id, mission_idx, a reward sub-message and
 * the box_id. Every field except cmd_id is required, so all the ints are written even when 0. The
 * reward is encoded as a length-delimited nested message under tag 5.
 */
using System;
using ProtoBuf;

namespace Protocol.S2C
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"SC_WILD_OPEN_BOX_RESULT")]
	public class SC_WILD_OPEN_BOX_RESULT : global::ProtoBuf.IExtensible
	{
		public SC_WILD_OPEN_BOX_RESULT() {}

		/// <summary>
		/// As with the other S2C messages, 27101 matches its DefaultValue and is left off the wire
		/// unless changed.
		/// </summary>
		private int _cmd_id = (int)27101;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(27101)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private int _role_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}
		private int _wild_id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"wild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int wild_id
		{
			get { return _wild_id; }
			set { _wild_id = value; }
		}
		private int _mission_idx;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mission_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mission_idx
		{
			get { return _mission_idx; }
			set { _mission_idx = value; }
		}
		/// <summary>
		/// STRUCT_REWARD is resolved from this namespace, without the global:: qualification used
		/// elsewhere. The field starts null until assigned.
		/// </summary>
		private STRUCT_REWARD _reward;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public STRUCT_REWARD reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		/// <summary>
		/// Tag 6 comes after reward's tag 5; the tag numbers, not the order of declaration, decide
		/// the wire layout.
		/// </summary>
		private int _box_id;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"box_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int box_id
		{
			get { return _box_id; }
			set { _box_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
