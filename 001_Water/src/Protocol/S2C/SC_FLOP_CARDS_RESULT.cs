/*
 * Protobuf-net message carrying cmd_id, a required idx and a required reward sub-message.
 */
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_FLOP_CARDS_RESULT")]
	public partial class SC_FLOP_CARDS_RESULT : global::ProtoBuf.IExtensible
	{
		public SC_FLOP_CARDS_RESULT() {}
		
		/// <summary>
		/// Skipped on the wire while it equals 27265.
		/// </summary>
		private int _cmd_id = (int)27261;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)27261)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Required, so it is always written, 0 included.
		/// </summary>
		private int _idx;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int idx
		{
			get { return _idx; }
			set { _idx = value; }
		}
		/// <summary>
		/// No initializer, so it is null until set or read. When present it is nested
		/// length-delimited under tag 3.
		/// </summary>
		private STRUCT_REWARD _reward;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public STRUCT_REWARD reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
