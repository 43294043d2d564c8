namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// No cmd_id: its id is not known, so ProtocolConf registers no id for it. The member tags
	/// start at 2, as in the messages beside it, where tag 1 is cmd_id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CHAT_SEND_MESSAGE")]
	public class CS_CHAT_SEND_MESSAGE : IExtensible
	{
		public CS_CHAT_SEND_MESSAGE() {}
		
		private int _chat_chanel;
		[ProtoMember(2, IsRequired = true, Name=@"chat_chanel", DataFormat = DataFormat.TwosComplement)]
		public int chat_chanel
		{
			get { return _chat_chanel; }
			set { _chat_chanel = value; }
		}
		private STRUCT_CHAT_MESSAGE _message;
		[ProtoMember(3, IsRequired = true, Name=@"message", DataFormat = DataFormat.Default)]
		public STRUCT_CHAT_MESSAGE message
		{
			get { return _message; }
			set { _message = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
