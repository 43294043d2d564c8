/*
 * Maps the client-to-server hallow request with command number 11725 to a protobuf-net contract
 * that carries one hallow uid, with the same field layout as the 11721 and 11724 requests.
 */
using System;
using ProtoBuf;

namespace Protocol
{
	namespace C2S
	{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_HALLOW_DEC")]
		public class CS_HALLOW_DEC : global::ProtoBuf.IExtensible
		{
			public CS_HALLOW_DEC() {}

			private int _cmd_id = (int)11725;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)11725)]
			public int cmd_id
			{
				get { return _cmd_id; } 
				set { _cmd_id = value; }
			}
			/// <summary>
			/// Required, so field 2 is always written.
			/// </summary>
			private int _hallow_uid;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="hallow_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int hallow_uid
			{
				get { return _hallow_uid; } 
				set { _hallow_uid = value; }
			}
			/// <summary>
			/// Holds fields whose tags this class does not declare, so they survive a read and
			/// write round trip.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
