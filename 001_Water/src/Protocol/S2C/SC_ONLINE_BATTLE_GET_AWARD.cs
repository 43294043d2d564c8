namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// No cmd_id: its id is not known, so ProtocolConf registers no id for it. The member tags
	/// start at 2, as in the messages beside it, where tag 1 is cmd_id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ONLINE_BATTLE_GET_AWARD")]
	public class SC_ONLINE_BATTLE_GET_AWARD : IExtensible
	{
		public SC_ONLINE_BATTLE_GET_AWARD() {}
		
		private STRUCT_REWARD _reward = null;
		[ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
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
