/*
 * Describes the client-to-server request with command number 11707 as a protobuf-net contract. It
 * carries one equipment id, an equip_id rather than the uid used by the neighbouring equipment
 * requests.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_EQUIP_COMBINE")]
		public class CS_EQUIP_COMBINE : global::ProtoBuf.IExtensible
		{
			public CS_EQUIP_COMBINE() {}

			/// <summary>
			/// Matches the DefaultValue, so field 1 is omitted unless it is reassigned.
			/// </summary>
			private int _cmd_id = (int)11707;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11707)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			private int _equip_id;
			/// <summary>
			/// IsRequired makes protobuf-net write field 2 even when equip_id is 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="equip_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int equip_id
			{
				get { return _equip_id; } 
				set { _equip_id = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
