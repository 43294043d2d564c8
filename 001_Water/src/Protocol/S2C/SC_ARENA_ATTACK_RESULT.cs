/*
 * Server-to-client message that carries the outcome of an arena attack as a protobuf-net contract:
 * a required result flag, an optional reward and two ranks. Deserialization fills the fields from
 * their numbered tags, so any field absent from the wire keeps its initial value.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its id, 29002, is chosen as SC_ECHO_REPLY's was: outside every id ProtocolConf already holds.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ARENA_ATTACK_RESULT")]
	public class SC_ARENA_ATTACK_RESULT : IExtensible
	{
		public SC_ARENA_ATTACK_RESULT() {}
		
		/// <summary>
		/// This starts at the message id and equals its DefaultValue, so protobuf-net writes tag 1
		/// only after the value is changed. A received message without tag 1 still reports the id.
		/// </summary>
		private int _cmd_id = (int)29002;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)29002)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private bool _result;
		[ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = DataFormat.Default)]
		public bool result
		{
			get { return _result; }
			set { _result = value; }
		}
		private STRUCT_REWARD _reward = null;
		[ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public STRUCT_REWARD reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		/// <summary>
		/// Both ranks default to 0 and are left off the wire while 0, so a reader cannot tell a
		/// rank sent as 0 from a missing rank.
		/// </summary>
		private int _pre_rank = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"pre_rank", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pre_rank
		{
			get { return _pre_rank; }
			set { _pre_rank = value; }
		}
		private int _cur_rank = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"cur_rank", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cur_rank
		{
			get { return _cur_rank; }
			set { _cur_rank = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
