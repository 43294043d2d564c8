namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// No cmd_id: its id is not known, so ProtocolConf registers no id for it. The member tags
	/// start at 2, as in the messages beside it, where tag 1 is cmd_id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_SHENMO_START")]
	public class CS_SHENMO_START : IExtensible
	{
		public CS_SHENMO_START() {}
		
		private int _level;
		[ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
