/*
 * Protobuf-net message carrying cmd_id, a required mission_id and a required reward sub-message.
 */
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_MISSION_GET_REWARD_RESULT")]
	public partial class SC_MISSION_GET_REWARD_RESULT : global::ProtoBuf.IExtensible
	{
		public SC_MISSION_GET_REWARD_RESULT() {}
		
		/// <summary>
		/// Omitted while it equals 27265, and the reader's constructor puts 27265 back.
		/// </summary>
		private int _cmd_id = (int)27223;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)27223)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Required integer, written even when it is 0.
		/// </summary>
		private int _mission_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mission_id
		{
			get { return _mission_id; }
			set { _mission_id = value; }
		}
		/// <summary>
		/// Null until assigned or deserialized. When present it is written as a nested
		/// length-delimited message under tag 3.
		/// </summary>
		private STRUCT_REWARD _rewards;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public STRUCT_REWARD rewards
		{
			get { return _rewards; }
			set { _rewards = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
