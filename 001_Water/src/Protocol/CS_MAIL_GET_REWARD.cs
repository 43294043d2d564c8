/*
 * Shapes the client-to-server mail request with command number 11900 as a protobuf-net contract
 * that carries one 64-bit mail id.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_MAIL_GET_REWARD")]
		public class CS_MAIL_GET_REWARD : global::ProtoBuf.IExtensible
		{
			public CS_MAIL_GET_REWARD() {}
			
			private int _cmd_id = (int)11900;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11900)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// A long, unlike the int uids elsewhere. TwosComplement writes it as a plain varint of
			/// up to ten bytes, and because it is required it is written even when 0.
			/// </summary>
			private long _mail_id;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long mail_id
			{
				get { return _mail_id; } 
				set { _mail_id = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
	}
}
