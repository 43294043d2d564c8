/*
 * Reply to using an item with command id 20103 and a required reward field named rwd. Because rwd
 * is required it is always serialized, and the id only when it differs from 20103. Unrecognized
 * fields are kept in the extension object.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	
	[Serializable, ProtoContract(Name=@"SC_USE_ITEM_RESULT")]
	public partial class SC_USE_ITEM_RESULT : IExtensible
	{
		public SC_USE_ITEM_RESULT() {}
		
		private int _cmd_id = (int)20103;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20103)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private STRUCT_REWARD _rwd;
		[ProtoMember(2, IsRequired = true, Name=@"rwd", DataFormat = DataFormat.Default)]
		public STRUCT_REWARD rwd
		{
			get { return _rwd; }
			set { _rwd = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
