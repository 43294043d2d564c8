/*
 * Maps the client-to-server hallow request with command number 11727 to a protobuf-net contract
 * that carries a hallow id rather than a uid.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_HALLOW_COMBINE")]
		public class CS_HALLOW_COMBINE : global::ProtoBuf.IExtensible
		{
			public CS_HALLOW_COMBINE() {}

			/// <summary>
			/// Equal to the DefaultValue, so protobuf-net omits field 1 unless it is changed.
			/// </summary>
			private int _cmd_id = (int)11727;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11727)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Required, so field 2 is written even when hallow_id is 0.
			/// </summary>
			private int _hallow_id;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="hallow_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int hallow_id
			{
				get { return _hallow_id; } 
				set { _hallow_id = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
