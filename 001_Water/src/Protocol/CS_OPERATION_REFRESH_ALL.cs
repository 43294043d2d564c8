/*
 * Declares the client-to-server request with command number 11802 as a protobuf-net contract with
 * no payload besides cmd_id.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_OPERATION_REFRESH_ALL")]
		public class CS_OPERATION_REFRESH_ALL : global::ProtoBuf.IExtensible
		{
			public CS_OPERATION_REFRESH_ALL() {}

			/// <summary>
			/// cmd_id is the only field, so an unchanged instance equals its DefaultValue and
			/// serializes to zero bytes.
			/// </summary>
			private int _cmd_id = (int)11802;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11802)]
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
