/*
 * Encodes the client-to-server request with command number 11705 as a protobuf-net contract that
 * carries a list of equipment uids, laid out like the 11704 request.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_EQUIP_REBORN")]
		public class CS_EQUIP_REBORN : global::ProtoBuf.IExtensible
		{
			public CS_EQUIP_REBORN() {}

			private int _cmd_id = (int)11705;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11705)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Getter only, so fill it with Add. IsPacked is not set, so each uid is written as a
			/// separate field-2 entry, and an empty list produces no field 2 at all.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _equips_uid = new global::System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(2, Name="equips_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public global::System.Collections.Generic.List<int> equips_uid
			{
				get { return _equips_uid; }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
