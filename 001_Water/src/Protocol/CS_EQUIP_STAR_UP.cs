/*
 * Carries the client-to-server request with command number 11706 as a protobuf-net contract
 * holding an equipment uid and the bIsProtect flag.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_EQUIP_STAR_UP")]
		public class CS_EQUIP_STAR_UP : global::ProtoBuf.IExtensible
		{
			public CS_EQUIP_STAR_UP() {}

			/// <summary>
			/// Equal to the DefaultValue, so field 1 is not written unless it is changed.
			/// </summary>
			private int _cmd_id = (int)11706;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11706)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Required, so uid 0 is still written as field 2.
			/// </summary>
			private int _equip_uid;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="equip_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int equip_uid
			{
				get { return _equip_uid; } 
				set { _equip_uid = value; }
			}
			/// <summary>
			/// Required, so protobuf-net writes field 3 for false as well as true.
			/// DataFormat.Default encodes the bool as a one-byte varint.
			/// </summary>
			private bool _bIsProtect;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="bIsProtect", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool bIsProtect
			{
				get { return _bIsProtect; } 
				set { _bIsProtect = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
