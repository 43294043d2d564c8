/*
 * Protobuf-net message carrying cmd_id, two required integers (type and idx) and a required reward
 * sub-message, in tag order 1 to 4.
 */
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_DAILY_MISSION_GET_POINT_AWARD_RESULT")]
	public partial class SC_DAILY_MISSION_GET_POINT_AWARD_RESULT : global::ProtoBuf.IExtensible
	{
		public SC_DAILY_MISSION_GET_POINT_AWARD_RESULT() {}
		
		/// <summary>
		/// Omitted while it equals the DefaultValue 27265, which the reader's constructor also
		/// supplies.
		/// </summary>
		private int _cmd_id = (int)27230;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)27230)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Required, so it is written even at 0. It is encoded as a plain varint, where a negative
		/// value takes ten bytes.
		/// </summary>
		private int _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Same encoding and rules as type, under tag 3.
		/// </summary>
		private int _idx;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int idx
		{
			get { return _idx; }
			set { _idx = value; }
		}
		/// <summary>
		/// No initializer, so it is null until assigned or deserialized. When present it is written
		/// as a nested message under tag 4.
		/// </summary>
		private STRUCT_REWARD _rewards;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
