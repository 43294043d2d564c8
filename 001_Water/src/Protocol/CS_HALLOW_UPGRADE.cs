/*
 * Frames the client-to-server hallow request with command number 11720 as a protobuf-net contract.
 * It carries a required target uid plus two repeated fields: hallow uids in field 3, and
 * id-and-quantity pairs in field 4, where each pair is a nested STRUCT_EXP_HALLOW message. Both
 * lists start empty and are filled with Add.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_HALLOW_UPGRADE")]
		public class CS_HALLOW_UPGRADE : global::ProtoBuf.IExtensible
		{
			public CS_HALLOW_UPGRADE() {}
			
			private int _cmd_id = (int)11720;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11720)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Required, so it is written as field 2 even when 0.
			/// </summary>
			private int _hallow_target_uid;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="hallow_target_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int hallow_target_uid
			{
				get { return _hallow_target_uid; } 
				set { _hallow_target_uid = value; }
			}
			/// <summary>
			/// Each uid becomes its own field-3 entry and an empty list writes nothing, so [7, 9]
			/// gives two field-3 entries.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _hallow_exp_uids = new global::System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(3, Name="hallow_exp_uids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public global::System.Collections.Generic.List<int> hallow_exp_uids
			{
				get { return _hallow_exp_uids; }
			}
		  
			/// <summary>
			/// Each element is written as a nested length-delimited message under tag 4 in list
			/// order, and an empty list writes no field 4.
			/// </summary>
			private readonly global::System.Collections.Generic.List<CS_HALLOW_UPGRADE.STRUCT_EXP_HALLOW> _exp_hallows = new global::System.Collections.Generic.List<CS_HALLOW_UPGRADE.STRUCT_EXP_HALLOW>();
			[global::ProtoBuf.ProtoMember(4, Name="exp_hallows", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<CS_HALLOW_UPGRADE.STRUCT_EXP_HALLOW> exp_hallows
			{
				get { return _exp_hallows; }
			}

			/// <summary>
			/// Nested message with its own tag space. Its fields use tags 2 and 3, and it has no
			/// tag 1.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="STRUCT_EXP_HALLOW")]
			public class STRUCT_EXP_HALLOW : global::ProtoBuf.IExtensible
			{
				public STRUCT_EXP_HALLOW() {}
				
				private int _exp_hallow_id;
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="exp_hallow_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int exp_hallow_id
				{
					get { return _exp_hallow_id; } 
					set { _exp_hallow_id = value; }
				}
				/// <summary>
				/// Required, so a qty of 0 is still written.
				/// </summary>
				private int _qty;
				[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int qty
				{
					get { return _qty; } 
					set { _qty = value; }
				}
				/// <summary>
				/// Kept apart from the outer message's extension object, so unknown fields inside
				/// each element stay with that element.
				/// </summary>
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
