/*
 * Protobuf-net message carrying cmd_id, an integer idx and a required reward sub-message, written
 * in tag order 1 to 3.
 */
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_DAILY_MISSION_GET_ONLINE_GIFT_RESULT")]
	public partial class SC_DAILY_MISSION_GET_ONLINE_GIFT_RESULT : global::ProtoBuf.IExtensible
	{
		public SC_DAILY_MISSION_GET_ONLINE_GIFT_RESULT() {}
		
		/// <summary>
		/// Skipped when equal to 27265. An absent tag leaves the constructor's 27265 in place.
		/// </summary>
		private int _cmd_id = (int)27231;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)27231)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Required plain varint, always written, including when it is 0.
		/// </summary>
		private int _idx;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int idx
		{
			get { return _idx; }
			set { _idx = value; }
		}
		/// <summary>
		/// Null until assigned or read. When present it is nested length-delimited under tag 3.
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
