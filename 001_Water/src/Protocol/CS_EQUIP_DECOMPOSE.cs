/*
 * Encodes the client-to-server request with command number 11704 as a protobuf-net contract that
 * carries a list of equipment uids.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_EQUIP_DECOMPOSE")]
		public class CS_EQUIP_DECOMPOSE : global::ProtoBuf.IExtensible
		{
			public CS_EQUIP_DECOMPOSE() {}

			private int _cmd_id = (int)11704;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11704)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Read-only and created empty, so callers Add uids instead of replacing the list. An
			/// empty list writes no field 2. Each uid, duplicates included, becomes its own
			/// unpacked field-2 entry, so [5, 5] writes two entries.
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
