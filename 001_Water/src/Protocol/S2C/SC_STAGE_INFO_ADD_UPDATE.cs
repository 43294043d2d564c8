namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// No cmd_id: its id is not known, so ProtocolConf registers no id for it. The member tags
	/// start at 2, as in the messages beside it, where tag 1 is cmd_id.
	/// Its own members are read nowhere in the code; StageInfo and MapInfo read its two structs: a
	/// stage's stars, today's challenges and refills and the next refill's cost, a map's opened star chests.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_STAGE_INFO_ADD_UPDATE")]
	public class SC_STAGE_INFO_ADD_UPDATE : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[Serializable, ProtoContract(Name=@"STRUCT_STAGE_INFO")]
		public class STRUCT_STAGE_INFO : IExtensible
		{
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
