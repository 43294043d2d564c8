/*
 * Protobuf-net message holding cmd_id, a required boss_id, an optional reward sub-message and a
 * required is_win integer, written in tag order 1 to 4.
 */
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_DEPTH_BOSS_VERIFY_RESULT")]
	public partial class SC_DEPTH_BOSS_VERIFY_RESULT : global::ProtoBuf.IExtensible
	{
		public SC_DEPTH_BOSS_VERIFY_RESULT() {}
		
		/// <summary>
		/// Omitted while it equals 27265, which the reader's constructor restores.
		/// </summary>
		private int _cmd_id = (int)27241;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)27241)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Required, so it is written even when it is 0.
		/// </summary>
		private int _boss_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"boss_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int boss_id
		{
			get { return _boss_id; }
			set { _boss_id = value; }
		}
		/// <summary>
		/// Optional with a null default. While null, tag 3 is not written, and a reader that sees
		/// no tag 3 keeps null. When set, it is written as a nested length-delimited message.
		/// </summary>
		private STRUCT_REWARD _reward = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public STRUCT_REWARD reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		/// <summary>
		/// Required plain varint. Its value is copied as is, with no conversion to bool.
		/// </summary>
		private int _is_win;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int is_win
		{
			get { return _is_win; }
			set { _is_win = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
