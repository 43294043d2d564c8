/*
 * Shapes the client-to-server request with command number 11800 as a protobuf-net contract that
 * carries one flag, is_use_diamond.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_OPERATION_DAILY_SIGN")]
		public class CS_OPERATION_DAILY_SIGN : global::ProtoBuf.IExtensible
		{
			public CS_OPERATION_DAILY_SIGN() {}

			/// <summary>
			/// Equals the DefaultValue, so field 1 is not written unless it is reassigned. A
			/// protobuf-net reader gets 11800 back from this initializer.
			/// </summary>
			private int _cmd_id = (int)11800;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11800)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Required, so false is written as field 2 rather than left out.
			/// </summary>
			private bool _is_use_diamond;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="is_use_diamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool is_use_diamond
			{
				get { return _is_use_diamond; } 
				set { _is_use_diamond = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
