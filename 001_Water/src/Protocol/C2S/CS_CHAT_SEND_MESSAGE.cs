/*
 * A protobuf-net contract for the client message that sends chat. It holds cmd_id 19008, a
 * required int chat_chanel, and a required STRUCT_CHAT_MESSAGE.
 */
namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its id, 19008, is chosen as CS_ECHO's was: outside every id ProtocolConf already holds.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_CHAT_SEND_MESSAGE")]
	public class CS_CHAT_SEND_MESSAGE : IExtensible
	{
		public CS_CHAT_SEND_MESSAGE() {}
		
		/// <summary>
		/// Field 1 is written only when it differs from 19008; when it is absent on read, the
		/// initializer supplies 19008.
		/// </summary>
		private int _cmd_id = (int)19008;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)19008)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private int _chat_chanel;
		[ProtoMember(2, IsRequired = true, Name=@"chat_chanel", DataFormat = DataFormat.TwosComplement)]
		public int chat_chanel
		{
			get { return _chat_chanel; }
			set { _chat_chanel = value; }
		}
		private STRUCT_CHAT_MESSAGE _message;
		/// <summary>
		/// Nested message field 3. It starts null, and every member of STRUCT_CHAT_MESSAGE is
		/// optional, so that part of the payload can be minimal.
		/// </summary>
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
