namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// No cmd_id: its id is not known, so ProtocolConf registers no id for it. The member tags
	/// start at 2, as in the messages beside it, where tag 1 is cmd_id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CHAT_UPDATE_AND_ADD")]
	public class SC_CHAT_UPDATE_AND_ADD : IExtensible
	{
		public SC_CHAT_UPDATE_AND_ADD() {}
		
		private int _chat_chanel;
		[ProtoMember(2, IsRequired = true, Name=@"chat_chanel", DataFormat = DataFormat.TwosComplement)]
		public int chat_chanel
		{
			get { return _chat_chanel; }
			set { _chat_chanel = value; }
		}
		private readonly List<STRUCT_CHAT_VOICE> _voices = new List<STRUCT_CHAT_VOICE>();
		[ProtoMember(3, Name=@"voices", DataFormat = DataFormat.Default)]
		public List<STRUCT_CHAT_VOICE> voices
		{
			get { return _voices; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
