/*
 * Encodes the client-to-server request with command number 11708 as a protobuf-net contract that
 * carries a slot index rather than an equipment uid.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_EQUIP_ONEKEY_UPGRADE")]
		public class CS_EQUIP_ONEKEY_UPGRADE : global::ProtoBuf.IExtensible
		{
			public CS_EQUIP_ONEKEY_UPGRADE() {}

			/// <summary>
			/// Equal to its DefaultValue, so field 1 is left out unless it is changed.
			/// </summary>
			private int _cmd_id = (int)11708;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11708)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Required, so index 0 is still written, and under TwosComplement a negative index
			/// takes a ten-byte varint.
			/// </summary>
			private int _slot_idx;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="slot_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int slot_idx
			{
				get { return _slot_idx; } 
				set { _slot_idx = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
