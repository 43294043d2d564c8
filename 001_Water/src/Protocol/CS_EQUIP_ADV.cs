/*
 * Describes the client-to-server equipment request with command number 11703 as a protobuf-net
 * contract that carries one equipment uid. Callers set equip_uid and pass the object to a protobuf
 * serializer.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_EQUIP_ADV")]
		public class CS_EQUIP_ADV : global::ProtoBuf.IExtensible
		{
			public CS_EQUIP_ADV() {}

			/// <summary>
			/// Left at 11703, this value equals its DefaultValue, so protobuf-net leaves field 1
			/// out of the output.
			/// </summary>
			private int _cmd_id = (int)11703;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11703)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			private int _equip_uid;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="equip_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int equip_uid
			{
				get { return _equip_uid; } 
				set { _equip_uid = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
