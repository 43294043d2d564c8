/*
 * Declares the client-to-server request with command number 11803 as a protobuf-net contract that
 * carries an optional is_batch flag.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_OPERATION_DIANJIN")]
		public class CS_OPERATION_DIANJIN : global::ProtoBuf.IExtensible
		{
			public CS_OPERATION_DIANJIN() {}

			private int _cmd_id = (int)11803;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11803)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Optional with DefaultValue false, unlike the required flags elsewhere. False is not
			/// written, so a message with is_batch false carries no field 2, and a reader falls
			/// back to this false initializer.
			/// </summary>
			private bool _is_batch = (bool)false;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="is_batch", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue((bool)false)]
			public bool is_batch
			{
				get { return _is_batch; } 
				set { _is_batch = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
