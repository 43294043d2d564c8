/*
 * Declares the client-to-server request with command number 11830 as a protobuf-net contract that
 * holds only cmd_id.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_OPERATION_REFRESH_SIGN")]
		public class CS_OPERATION_REFRESH_SIGN : global::ProtoBuf.IExtensible
		{
			public CS_OPERATION_REFRESH_SIGN() {}

			/// <summary>
			/// Left unchanged, this value equals its DefaultValue and is skipped, so the message
			/// serializes to zero bytes. Only a reassigned cmd_id puts field 1 on the wire.
			/// </summary>
			private int _cmd_id = (int)11830;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11830)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
