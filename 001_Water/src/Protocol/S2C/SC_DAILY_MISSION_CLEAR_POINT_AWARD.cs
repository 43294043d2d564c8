/*
 * Protobuf-net message whose only field is cmd_id, so while that keeps its default 27265 it
 * serializes to no field bytes at all.
 */
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_DAILY_MISSION_CLEAR_POINT_AWARD")]
	public partial class SC_DAILY_MISSION_CLEAR_POINT_AWARD : global::ProtoBuf.IExtensible
	{
		public SC_DAILY_MISSION_CLEAR_POINT_AWARD() {}
		
		private int _cmd_id = (int)27234;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)27234)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
  
		/// <summary>
		/// Keeps unrecognized tags from the stream so they survive a read and write round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
