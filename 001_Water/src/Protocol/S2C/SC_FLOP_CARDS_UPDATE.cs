/*
 * Protobuf-net message carrying cmd_id, a required card_num, a list of integers and a list of
 * reward sub-messages. The declared tags are 1, 2, 4 and 5. A tag 3 arriving from the stream
 * matches no member and is kept in the extension object.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_FLOP_CARDS_UPDATE")]
	public partial class SC_FLOP_CARDS_UPDATE : global::ProtoBuf.IExtensible
	{
		public SC_FLOP_CARDS_UPDATE() {}
		
		private int _cmd_id = (int)27260;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)27260)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Required, so it is written even when it is 0.
		/// </summary>
		private int _card_num;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"card_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int card_num
		{
			get { return _card_num; }
			set { _card_num = value; }
		}
		/// <summary>
		/// Getter-only list that deserialization appends to. Each integer carries its own tag 4,
		/// and an empty list writes nothing.
		/// </summary>
		private readonly List<int> _cost_diamonds = new List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"cost_diamonds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> cost_diamonds
		{
			get { return _cost_diamonds; }
		}
		
		/// <summary>
		/// Each STRUCT_REWARD becomes its own length-delimited tag 5 entry, in list order.
		/// </summary>
		private readonly List<STRUCT_REWARD> _rewards = new List<STRUCT_REWARD>();
		[global::ProtoBuf.ProtoMember(5, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<STRUCT_REWARD> rewards
		{
			get { return _rewards; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
