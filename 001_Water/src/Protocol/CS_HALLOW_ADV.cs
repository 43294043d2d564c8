/*
 * Maps the client-to-server hallow request with command number 11721 to a protobuf-net contract
 * that carries one hallow uid.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_HALLOW_ADV")]
		public class CS_HALLOW_ADV : global::ProtoBuf.IExtensible
		{
			public CS_HALLOW_ADV() {}

			/// <summary>
			/// Matches the DefaultValue, so field 1 is left out unless it is reassigned. A
			/// protobuf-net reader still gets 11721 from this initializer.
			/// </summary>
			private int _cmd_id = (int)11721;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11721)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Required, so protobuf-net writes field 2 even for uid 0.
			/// </summary>
			private int _hallow_uid;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="hallow_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int hallow_uid
			{
				get { return _hallow_uid; } 
				set { _hallow_uid = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
