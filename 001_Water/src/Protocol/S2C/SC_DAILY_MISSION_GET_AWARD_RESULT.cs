/*
 * Protobuf-net message carrying cmd_id and one required reward sub-message in tag 2.
 */
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_DAILY_MISSION_GET_AWARD_RESULT")]
	public partial class SC_DAILY_MISSION_GET_AWARD_RESULT : global::ProtoBuf.IExtensible
	{
		public SC_DAILY_MISSION_GET_AWARD_RESULT() {}
		
		/// <summary>
		/// The value is omitted on the wire while it equals 27265, and the constructor restores it
		/// on read.
		/// </summary>
		private int _cmd_id = (int)27233;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)27233)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// No initializer, so it stays null until set or filled by deserialization. When present it
		/// is written length-delimited under tag 2.
		/// </summary>
		private STRUCT_REWARD _rewards;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
