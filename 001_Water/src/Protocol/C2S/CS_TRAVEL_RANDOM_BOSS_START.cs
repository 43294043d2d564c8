namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// No cmd_id: its id is not known, so ProtocolConf registers no id for it. The member tags
	/// start at 2, as in the messages beside it, where tag 1 is cmd_id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_TRAVEL_RANDOM_BOSS_START")]
	public class CS_TRAVEL_RANDOM_BOSS_START : IExtensible
	{
		public CS_TRAVEL_RANDOM_BOSS_START() {}
		
		private int _boss_uid;
		[ProtoMember(2, IsRequired = true, Name=@"boss_uid", DataFormat = DataFormat.TwosComplement)]
		public int boss_uid
		{
			get { return _boss_uid; }
			set { _boss_uid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
