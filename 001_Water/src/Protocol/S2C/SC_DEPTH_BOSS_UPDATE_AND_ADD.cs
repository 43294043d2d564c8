/*
 * Protobuf-net message with cmd_id, two optional integers defaulting to -1 and a repeated list of
 * integer ids. A field still at its default, or an empty list, adds nothing to the wire, and the
 * reader's constructor supplies the same defaults.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_DEPTH_BOSS_UPDATE_AND_ADD")]
	public partial class SC_DEPTH_BOSS_UPDATE_AND_ADD : global::ProtoBuf.IExtensible
	{
		public SC_DEPTH_BOSS_UPDATE_AND_ADD() {}
		
		/// <summary>
		/// Skipped on the wire while it equals 27265.
		/// </summary>
		private int _cmd_id = (int)27240;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)27240)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Left out while it is -1. A value of 0 is written, so 0 and -1 stay distinguishable after
		/// a round trip.
		/// </summary>
		private int _complete_times = (int)-1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"complete_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)-1)]
		public int complete_times
		{
			get { return _complete_times; }
			set { _complete_times = value; }
		}
		/// <summary>
		/// Same -1 default handling as complete_times, under tag 3.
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
		/// Read-only list that the reader appends into. Each id is written unpacked with its own
		/// tag 4, and an empty list writes nothing.
		/// </summary>
		private readonly List<int> _passed_boss_id = new List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"passed_boss_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> passed_boss_id
		{
			get { return _passed_boss_id; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
