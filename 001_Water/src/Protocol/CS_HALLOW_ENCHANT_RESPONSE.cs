/*
 * Frames the client-to-server hallow request with command number 11723 as a protobuf-net contract
 * that carries a hallow uid and the is_accept flag.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_HALLOW_ENCHANT_RESPONSE")]
		public class CS_HALLOW_ENCHANT_RESPONSE : global::ProtoBuf.IExtensible
		{
			public CS_HALLOW_ENCHANT_RESPONSE() {}

			/// <summary>
			/// Equals its DefaultValue, so field 1 is omitted unless it is reassigned.
			/// </summary>
			private int _cmd_id = (int)11723;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11723)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Required, so it is written as field 2 even when 0.
			/// </summary>
			private int _hallow_uid;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="hallow_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int hallow_uid
			{
				get { return _hallow_uid; } 
				set { _hallow_uid = value; }
			}
			/// <summary>
			/// Required, so false is written as field 3 rather than dropped, and both true and
			/// false reach the wire explicitly.
			/// </summary>
			private bool _is_accept;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="is_accept", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool is_accept
			{
				get { return _is_accept; } 
				set { _is_accept = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
