/*
 * Declares the client-to-server request with command number 11801 as a protobuf-net contract that
 * carries one integer index.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_OPERATION_DAILY_SIGN_TOTAL")]
		public class CS_OPERATION_DAILY_SIGN_TOTAL : global::ProtoBuf.IExtensible
		{
			public CS_OPERATION_DAILY_SIGN_TOTAL() {}

			/// <summary>
			/// Matches the DefaultValue, so field 1 is omitted unless it is changed.
			/// </summary>
			private int _cmd_id = (int)11801;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11801)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Required, so index 0 is written explicitly. The setter takes any int, and negative
			/// values take ten varint bytes.
			/// </summary>
			private int _index;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int index
			{
				get { return _index; } 
				set { _index = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
