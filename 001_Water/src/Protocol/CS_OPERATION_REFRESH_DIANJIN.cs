/*
 * Declares the client-to-server request with command number 11831 as a protobuf-net contract whose
 * only field is cmd_id.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_OPERATION_REFRESH_DIANJIN")]
		public class CS_OPERATION_REFRESH_DIANJIN : global::ProtoBuf.IExtensible
		{
			public CS_OPERATION_REFRESH_DIANJIN() {}

			/// <summary>
			/// Left at 11831 it matches the DefaultValue, so protobuf-net writes nothing and the
			/// serialized message is empty.
			/// </summary>
			private int _cmd_id = (int)11831;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11831)]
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
