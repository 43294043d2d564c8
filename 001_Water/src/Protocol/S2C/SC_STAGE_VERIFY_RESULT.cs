namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// No cmd_id: its id is not known, so ProtocolConf registers no id for it. The member tags
	/// start at 2, as in the messages beside it, where tag 1 is cmd_id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_STAGE_VERIFY_RESULT")]
	public class SC_STAGE_VERIFY_RESULT : IExtensible
	{
		public SC_STAGE_VERIFY_RESULT() {}
		
		private bool _is_win;
		[ProtoMember(2, IsRequired = true, Name=@"is_win", DataFormat = DataFormat.Default)]
		public bool is_win
		{
			get { return _is_win; }
			set { _is_win = value; }
		}
		private STRUCT_REWARD _reward = null;
		[ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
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
