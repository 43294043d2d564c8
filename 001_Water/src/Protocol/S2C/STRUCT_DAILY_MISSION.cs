/*
 * Protobuf-net contract for one entry of SC_DAILY_MISSION_UPDATE.daily_missions. It carries an
 * optional point count, a list of nested STRUCT_MISSION sub-messages, a required type and a list
 * of integer indices. Optional fields are omitted while they equal their defaults, and the
 * reader's constructor supplies those defaults again. The nested STRUCT_MISSION defaults progress
 * to 0 rather than -1, so its zero progress never reaches the wire.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_DAILY_MISSION")]
		public partial class STRUCT_DAILY_MISSION : global::ProtoBuf.IExtensible
		{
			public STRUCT_DAILY_MISSION() {}
			/// <summary>
			/// Omitted while it is -1. A value of 0 is written, so 0 and -1 stay distinct after a
			/// round trip.
			/// </summary>
			private int _cur_points = (int)-1;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cur_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue((int)-1)]
			public int cur_points
			{
				get { return _cur_points; }
				set { _cur_points = value; }
			}
			/// <summary>
			/// Getter-only list that the reader appends into. Each entry is a separate
			/// length-delimited tag 2 sub-message.
			/// </summary>
			private readonly List<STRUCT_DAILY_MISSION.STRUCT_MISSION> _missions = new List<STRUCT_DAILY_MISSION.STRUCT_MISSION>();
			[global::ProtoBuf.ProtoMember(2, Name=@"missions", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<STRUCT_DAILY_MISSION.STRUCT_MISSION> missions
			{
				get { return _missions; }
			}
			  
			/// <summary>
			/// Required, so it is written even when it is 0.
			/// </summary>
			private int _type;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}
			/// <summary>
			/// Each index carries its own tag 4. An empty list writes nothing.
			/// </summary>
			private readonly List<int> _box_idx = new List<int>();
			[global::ProtoBuf.ProtoMember(4, Name=@"box_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> box_idx
			{
				get { return _box_idx; }
			}
			
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_MISSION")]
		public partial class STRUCT_MISSION : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Nested type, distinct from SC_MISSION_UPDATE.STRUCT_MISSION even though both use the
			/// same tags 1 to 4.
			/// </summary>
			public STRUCT_MISSION() {}
			
			/// <summary>
			/// Required, so it is always written, 0 included.
			/// </summary>
			private int _mission_id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int mission_id
			{
				get { return _mission_id; }
				set { _mission_id = value; }
			}
			/// <summary>
			/// Default is 0, so a progress of 0 is omitted and comes back as 0 from the reader's
			/// initializer. A value of -1 is written, encoded in ten bytes as a negative varint.
			/// </summary>
			private int _progress = (int)0;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue((int)0)]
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
			/// Same -1 default rule under tag 4, so only values other than -1 are written.
			/// </summary>
			private int _is_got_reward = (int)-1;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_got_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue((int)-1)]
			public int is_got_reward
			{
				get { return _is_got_reward; }
				set { _is_got_reward = value; }
			}

			/// <summary>
			/// Unknown-tag store for each nested mission, created lazily on demand.
			/// </summary>
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

			/// <summary>
			/// Unknown-tag store for the outer STRUCT_DAILY_MISSION, separate from the stores of
			/// its nested missions.
			/// </summary>
			private IExtension extensionObject;
  			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
}
