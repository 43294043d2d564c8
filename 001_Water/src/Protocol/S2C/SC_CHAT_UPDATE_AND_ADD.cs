/*
 * Server-to-client chat message for one channel that carries a list of voice entries, which
 * protobuf-net fills from their numbered tags when a message is read.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its id, 29007, is chosen as SC_ECHO_REPLY's was: outside every id ProtocolConf already holds.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_CHAT_UPDATE_AND_ADD")]
	public class SC_CHAT_UPDATE_AND_ADD : IExtensible
	{
		public SC_CHAT_UPDATE_AND_ADD() {}
		
		private int _cmd_id = (int)29007;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)29007)]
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
		/// <summary>
		/// The list is read-only and created empty, so a message with no voices yields an empty
		/// list, never null. protobuf-net adds each received entry to this same list in wire order.
		/// </summary>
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
