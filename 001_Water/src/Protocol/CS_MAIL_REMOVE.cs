/*
 * Shapes the client-to-server mail request with command number 11901 as a protobuf-net contract
 * that carries one 64-bit mail id, laid out like the 11900 request.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_MAIL_REMOVE")]
		public class CS_MAIL_REMOVE : global::ProtoBuf.IExtensible
		{
			public CS_MAIL_REMOVE() {}
			
			/// <summary>
			/// Matches the DefaultValue, so field 1 is omitted unless it is changed.
			/// </summary>
			private int _cmd_id = (int)11901;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11901)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Required long, so it is written as field 2 even for id 0, and negative ids take ten
			/// varint bytes.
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
