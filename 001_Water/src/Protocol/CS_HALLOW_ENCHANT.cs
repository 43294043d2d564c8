/*
 * Maps the client-to-server hallow request with command number 11722 to a protobuf-net contract
 * that carries a hallow uid and a list of lock_props values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_HALLOW_ENCHANT")]
		public class CS_HALLOW_ENCHANT : global::ProtoBuf.IExtensible
		{
			public CS_HALLOW_ENCHANT() {}

			private int _cmd_id = (int)11722;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11722)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Required, so field 2 is written even for 0.
			/// </summary>
			private int _hallow_uid;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="hallow_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int hallow_uid
			{
				get { return _hallow_uid; } 
				set { _hallow_uid = value; }
			}
			/// <summary>
			/// Getter only, so callers Add entries. Each value is written as its own field-3 entry
			/// in list order, with duplicates kept. An empty list writes no field 3, so the
			/// receiver gets none.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _lock_props = new global::System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(3, Name="lock_props", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public global::System.Collections.Generic.List<int> lock_props
			{
				get { return _lock_props; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
