/*
 * Defines a protobuf-net message holding a list of integer ids, a list of nested card entries and
 * two required integers. Members are written in tag order 1 to 5. Each STRUCT_CARD in cards is
 * written as its own length-delimited sub-message carrying pos (tag 1) and item_id (tag 2). Tags
 * that the reader does not know are kept in the extension object of whichever type was being read.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace Protocol.S2C
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_ACTIVITY_FLIP_CARD_UPDATE")]
	public partial class SC_ACTIVITY_FLIP_CARD_UPDATE : global::ProtoBuf.IExtensible
	{
		public SC_ACTIVITY_FLIP_CARD_UPDATE() {}
		
		/// <summary>
		/// The initializer and DefaultValue agree, so protobuf-net skips tag 1 while the value is
		/// still 27265. A reader that never sees the tag keeps 27265 from its own constructor. Any
		/// other value, say 5, is written.
		/// </summary>
		private int _cmd_id = (int)27265;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((int)27265)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Read-only with no setter, so deserialization appends into this same list. An empty list
		/// writes nothing, and each id gets its own tag 2.
		/// </summary>
		private readonly List<int> _pool_items_id = new List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"pool_items_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> pool_items_id
		{
			get { return _pool_items_id; }
		}
		
		/// <summary>
		/// Each element becomes a separate tag 3 entry. The order of elements on the wire is the
		/// list order.
		/// </summary>
		private readonly List<SC_ACTIVITY_FLIP_CARD_UPDATE.STRUCT_CARD> _cards = new List<SC_ACTIVITY_FLIP_CARD_UPDATE.STRUCT_CARD>();
		[global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SC_ACTIVITY_FLIP_CARD_UPDATE.STRUCT_CARD> cards
		{
			get { return _cards; }
		}
  		/// <summary>
  		/// Required with no DefaultValue, so it is written even when it is 0.
  		/// </summary>
  		private int _daily_free_times;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"daily_free_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int daily_free_times
		{
			get { return _daily_free_times; }
			set { _daily_free_times = value; }
		}
		/// <summary>
		/// Also required and always written. It keeps 0 if the field is never read.
		/// </summary>
		private int _next_reset_time;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"next_reset_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int next_reset_time
		{
			get { return _next_reset_time; }
			set { _next_reset_time = value; }
		}
  			
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_CARD")]
		public partial class STRUCT_CARD : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Nested contract used only as the element type of cards.
			/// </summary>
			public STRUCT_CARD() {}
			
			private int _pos;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pos
			{
				get { return _pos; }
				set { _pos = value; }
			}
			private int _item_id;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int item_id
			{
				get { return _item_id; }
				set { _item_id = value; }
			}

			/// <summary>
			/// Lazily created store for unknown tags inside a card, written back on
			/// re-serialization.
			/// </summary>
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
