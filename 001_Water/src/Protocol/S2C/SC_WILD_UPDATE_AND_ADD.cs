/*
 * Sends updated wild entries to a set of roles. role_id is a repeated int list, and wild_info is a
 * repeated list of STRUCT_WILD_INFO records defined in this namespace. Both lists are readonly and
 * filled by Add on deserialize, so merging a payload into an existing instance appends to them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol.S2C
{

	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"SC_WILD_UPDATE_AND_ADD")]
	public class SC_WILD_UPDATE_AND_ADD : global::ProtoBuf.IExtensible
	{
		public SC_WILD_UPDATE_AND_ADD() {}

		/// <summary>
		/// 27100 equals its DefaultValue and is normally not serialized; receivers get it from this
		/// initializer.
		/// </summary>
		private int _cmd_id = (int)27100;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(27100)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private readonly global::System.Collections.Generic.List<int> _role_id = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> role_id
		{
			get { return _role_id; }
		}

		/// <summary>
		/// Each element is written as its own length-delimited record under tag 3, in list order,
		/// and read back in that order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Protocol.S2C.STRUCT_WILD_INFO> _wild_info = new global::System.Collections.Generic.List<global::Protocol.S2C.STRUCT_WILD_INFO>();
		[global::ProtoBuf.ProtoMember(3, Name=@"wild_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Protocol.S2C.STRUCT_WILD_INFO> wild_info
		{
			get { return _wild_info; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
