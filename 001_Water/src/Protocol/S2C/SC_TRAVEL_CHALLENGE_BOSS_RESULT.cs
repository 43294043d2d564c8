/*
 * Server-to-client result of a travel boss challenge, with a required win flag at tag 2 and an
 * optional reward at tag 3 after the command id.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its id, 29003, is chosen as SC_ECHO_REPLY's was: outside every id ProtocolConf already holds.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_TRAVEL_CHALLENGE_BOSS_RESULT")]
	public class SC_TRAVEL_CHALLENGE_BOSS_RESULT : IExtensible
	{
		public SC_TRAVEL_CHALLENGE_BOSS_RESULT() {}
		
		private int _cmd_id = (int)29003;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)29003)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Written on every send because it is required, even when false.
		/// </summary>
		private bool _is_win;
		[ProtoMember(2, IsRequired = true, Name=@"is_win", DataFormat = DataFormat.Default)]
		public bool is_win
		{
			get { return _is_win; }
			set { _is_win = value; }
		}
		/// <summary>
		/// Null unless the sender includes tag 3, and left out of the output while null.
		/// </summary>
		private STRUCT_REWARD _reward = null;
		[ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public STRUCT_REWARD reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		/// <summary>
		/// Preserves undeclared tags across a read and re-write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
