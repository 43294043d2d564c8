/*
 * Protobuf-net message carrying cmd_id, a repeated list of STRUCT_DAILY_MISSION sub-messages and
 * three optional integers that default to -1. Any optional field still equal to its default is
 * left off the wire, and the reader's constructor puts the same default back.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_DAILY_MISSION_UPDATE")]
	public partial class SC_DAILY_MISSION_UPDATE : global::ProtoBuf.IExtensible
	{
		public SC_DAILY_MISSION_UPDATE() {}
		
		private int _cmd_id = (int)27232;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)27232)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Getter-only list that deserialization appends to. Each STRUCT_DAILY_MISSION is a
		/// separate length-delimited tag 2 entry.
		/// </summary>
		private readonly List<STRUCT_DAILY_MISSION> _daily_missions = new List<STRUCT_DAILY_MISSION>();
		[global::ProtoBuf.ProtoMember(2, Name=@"daily_missions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<STRUCT_DAILY_MISSION> daily_missions
		{
			get { return _daily_missions; }
		}
  		/// <summary>
  		/// Omitted while it is -1, so a reader cannot tell an explicit -1 from an absent tag; both
  		/// read back as -1. A value of 0 is written.
  		/// </summary>
  		private int _next_refresh_time = (int)-1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)-1)]
		public int next_refresh_time
		{
			get { return _next_refresh_time; }
			set { _next_refresh_time = value; }
		}
		/// <summary>
		/// Same -1 default rule as next_refresh_time, under tag 4.
		/// </summary>
		private int _login_duration = (int)-1;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"login_duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)-1)]
		public int login_duration
		{
			get { return _login_duration; }
			set { _login_duration = value; }
		}
		/// <summary>
		/// Same -1 default rule, under tag 5.
		/// </summary>
		private int _login_duration_start_time = (int)-1;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"login_duration_start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)-1)]
		public int login_duration_start_time
		{
			get { return _login_duration_start_time; }
			set { _login_duration_start_time = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
