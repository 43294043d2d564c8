/*
 * Carries the client-to-server request with command number 11702 as a protobuf-net contract
 * holding an equipment uid and an integer time value.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_EQUIP_UPGRADE")]
		public class CS_EQUIP_UPGRADE : global::ProtoBuf.IExtensible
		{
			public CS_EQUIP_UPGRADE() {}

			/// <summary>
			/// At 11702 it matches the DefaultValue, so field 1 is omitted from the output.
			/// </summary>
			private int _cmd_id = (int)11702;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11702)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			private int _equip_uid;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="equip_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int equip_uid
			{
				get { return _equip_uid; } 
				set { _equip_uid = value; }
			}
			/// <summary>
			/// Required like equip_uid, so fields 2 and 3 are both always written, zeros included.
			/// This class sends the value as given and does not check it.
			/// </summary>
			private int _time;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int time
			{
				get { return _time; } 
				set { _time = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
