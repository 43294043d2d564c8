/*
 * Frames the client-to-server hallow request with command number 11724 as a protobuf-net contract
 * that carries one hallow uid.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_HALLOW_REBORN")]
		public class CS_HALLOW_REBORN : global::ProtoBuf.IExtensible
		{
			public CS_HALLOW_REBORN() {}

			/// <summary>
			/// Matches the DefaultValue, so protobuf-net leaves field 1 out unless it is changed.
			/// </summary>
			private int _cmd_id = (int)11724;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11724)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Required, so field 2 is written even for uid 0, and negative uids take ten varint
			/// bytes.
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
