/*
 * Protobuf-net message carrying cmd_id, a repeated list of nested STRUCT_MISSION entries and a
 * repeated list of integer ids. Each entry is a separate length-delimited sub-message whose
 * optional fields default to -1 and drop off the wire at that value. This nested STRUCT_MISSION is
 * a different type from STRUCT_DAILY_MISSION.STRUCT_MISSION, which has the same tags but uses 0 as
 * the progress default.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_MISSION_UPDATE")]
	public partial class SC_MISSION_UPDATE : global::ProtoBuf.IExtensible
	{
		public SC_MISSION_UPDATE() {}
		
		/// <summary>
		/// Skipped while it equals 27265.
		/// </summary>
		private int _cmd_id = (int)27222;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)27222)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Read-only list that the reader appends to. An empty list writes nothing.
		/// </summary>
		private readonly List<SC_MISSION_UPDATE.STRUCT_MISSION> _missions = new List<SC_MISSION_UPDATE.STRUCT_MISSION>();
		[global::ProtoBuf.ProtoMember(2, Name=@"missions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SC_MISSION_UPDATE.STRUCT_MISSION> missions
		{
			get { return _missions; }
		}
  		
		/// <summary>
		/// Each id is written unpacked under its own tag 3.
		/// </summary>
		private readonly List<int> _complete_missions = new List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"complete_missions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> complete_missions
		{
			get { return _complete_missions; }
		}
		
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_MISSION")]
	public partial class STRUCT_MISSION : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Nested contract used as the element type of missions.
		/// </summary>
		public STRUCT_MISSION() {}
		
		/// <summary>
		/// Required, so it is written even when it is 0.
		/// </summary>
		private int _mission_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mission_id
		{
			get { return _mission_id; }
			set { _mission_id = value; }
		}
		/// <summary>
		/// Defaults to -1, unlike the 0 default in STRUCT_DAILY_MISSION.STRUCT_MISSION. Here a
		/// progress of 0 is written, and only -1 is omitted.
		/// </summary>
		private int _progress = (int)-1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)-1)]
		public int progress
		{
			get { return _progress; }
			set { _progress = value; }
		}
		/// <summary>
		/// Omitted while it is -1. An absent tag reads back as -1.
		/// </summary>
		private int _complete_time = (int)-1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"complete_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)-1)]
		public int complete_time
		{
			get { return _complete_time; }
			set { _complete_time = value; }
		}
		/// <summary>
		/// Same -1 rule: an explicit -1 and an absent tag 4 both read back as -1, while 0 and 1 are
		/// written.
		/// </summary>
		private int _is_got_reward = (int)-1;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_got_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)-1)]
		public int is_got_reward
		{
			get { return _is_got_reward; }
			set { _is_got_reward = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

		/// <summary>
		/// Extension store for the outer message, kept separate from the one on each
		/// STRUCT_MISSION.
		/// </summary>
		private IExtension extensionObject;
  		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
