namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// No cmd_id: its id is not known, so ProtocolConf registers no id for it. The member tags
	/// start at 2, as in the messages beside it, where tag 1 is cmd_id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_TRAVEL_RANDOM_BOSS_VERIFY")]
	public class CS_TRAVEL_RANDOM_BOSS_VERIFY : IExtensible
	{
		public CS_TRAVEL_RANDOM_BOSS_VERIFY() {}
		
		private int _token;
		[ProtoMember(2, IsRequired = true, Name=@"token", DataFormat = DataFormat.TwosComplement)]
		public int token
		{
			get { return _token; }
			set { _token = value; }
		}
		private global::Protocol.S2C.STRUCT_BATTLE_STAGE_INFO _info;
		[ProtoMember(3, IsRequired = true, Name=@"info", DataFormat = DataFormat.Default)]
		public global::Protocol.S2C.STRUCT_BATTLE_STAGE_INFO info
		{
			get { return _info; }
			set { _info = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
