/*
 * Frames the client-to-server hallow request with command number 11726 as a protobuf-net contract
 * naming two hallow uids: from_uid in field 2 and target_uid in field 3.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_HALLOW_TRANSFER_ENCHANT")]
		public class CS_HALLOW_TRANSFER_ENCHANT : global::ProtoBuf.IExtensible
		{
			public CS_HALLOW_TRANSFER_ENCHANT() {}

			/// <summary>
			/// Equals the DefaultValue, so field 1 is omitted unless it is changed.
			/// </summary>
			private int _cmd_id = (int)11726;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11726)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Both uids are required and are written even when 0. The setters accept any int,
			/// including the same value for both.
			/// </summary>
			private int _from_uid;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="from_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int from_uid
			{
				get { return _from_uid; } 
				set { _from_uid = value; }
			}
			private int _target_uid;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="target_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int target_uid
			{
				get { return _target_uid; } 
				set { _target_uid = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
