/*
 * Server-to-client update that lists stage records and map records, each a nested protobuf-net
 * contract. Reading a message appends one STRUCT_STAGE_INFO for each tag-2 entry and one
 * STRUCT_STAGE_MAP_INFO for each tag-3 entry to the two read-only lists, in wire order. Every
 * scalar in the nested types defaults to 0 and is omitted from the wire while 0, so a receiver
 * sees absent and zero values alike. Unknown tags in any of the three types are kept through their
 * extension objects.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its id, 29009, is chosen as SC_ECHO_REPLY's was: outside every id ProtocolConf already holds.
	/// It carries its two structs, which StageInfo and MapInfo read: a stage's stars, today's challenges
	/// and refills and the next refill's cost, a map's opened star chests (tags guessed in field order;
	/// the schema is not here).
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_STAGE_INFO_ADD_UPDATE")]
	public class SC_STAGE_INFO_ADD_UPDATE : IExtensible
	{
		/// <summary>
		/// The initial value and the DefaultValue agree, so tag 1 is left out when sending until
		/// the value is changed.
		/// </summary>
		private int _cmd_id = (int)29009;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)29009)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// This list is never null: it is created with the object, and deserialization only changes
		/// its contents. A message with several entries for the same stage_id keeps all of them.
		/// </summary>
		private readonly List<STRUCT_STAGE_INFO> _stages = new List<STRUCT_STAGE_INFO>();
		[ProtoMember(2, Name=@"stages", DataFormat = DataFormat.Default)]
		public List<STRUCT_STAGE_INFO> stages
		{
			get { return _stages; }
		}
		private readonly List<STRUCT_STAGE_MAP_INFO> _maps = new List<STRUCT_STAGE_MAP_INFO>();
		[ProtoMember(3, Name=@"maps", DataFormat = DataFormat.Default)]
		public List<STRUCT_STAGE_MAP_INFO> maps
		{
			get { return _maps; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[Serializable, ProtoContract(Name=@"STRUCT_STAGE_INFO")]
		public class STRUCT_STAGE_INFO : IExtensible
		{
			/// <summary>
			/// Zero is both the default and the value an absent tag leaves, so a stage with id 0
			/// cannot be told apart from a missing id.
			/// </summary>
			private int _stage_id = default(int);
			[ProtoMember(1, IsRequired = false, Name=@"stage_id", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int stage_id
			{
				get { return _stage_id; }
				set { _stage_id = value; }
			}
			private int _star = default(int);
			[ProtoMember(2, IsRequired = false, Name=@"star", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int star
			{
				get { return _star; }
				set { _star = value; }
			}
			/// <summary>
			/// Count fields are signed varints in two's-complement form, so a negative count such
			/// as -1 takes ten bytes on the wire. Switching to ZigZag would change the wire format
			/// the sender relies on.
			/// </summary>
			private int _challenge_cnt = default(int);
			[ProtoMember(3, IsRequired = false, Name=@"challenge_cnt", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int challenge_cnt
			{
				get { return _challenge_cnt; }
				set { _challenge_cnt = value; }
			}
			private int _refill_cnt = default(int);
			[ProtoMember(4, IsRequired = false, Name=@"refill_cnt", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int refill_cnt
			{
				get { return _refill_cnt; }
				set { _refill_cnt = value; }
			}
			private int _refill_cost = default(int);
			[ProtoMember(5, IsRequired = false, Name=@"refill_cost", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int refill_cost
			{
				get { return _refill_cost; }
				set { _refill_cost = value; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		[Serializable, ProtoContract(Name=@"STRUCT_STAGE_MAP_INFO")]
		public class STRUCT_STAGE_MAP_INFO : IExtensible
		{
			private int _map_id = default(int);
			[ProtoMember(1, IsRequired = false, Name=@"map_id", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int map_id
			{
				get { return _map_id; }
				set { _map_id = value; }
			}
			/// <summary>
			/// These are repeated plain ints without packing: each chest is written under its own
			/// tag 2, and a message with none leaves the list empty.
			/// </summary>
			private readonly List<int> _opened_chests = new List<int>();
			[ProtoMember(2, Name=@"opened_chests", DataFormat = DataFormat.TwosComplement)]
			public List<int> opened_chests
			{
				get { return _opened_chests; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
}
