/*
 * Reply to combining items with command id 20105 and a required reward. The reward is always
 * serialized, and the id only when it is changed from its default. Unknown fields are kept by the
 * extension object.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	
	[Serializable, ProtoContract(Name=@"SC_ITEM_COMBINE_RESULT")]
	public partial class SC_ITEM_COMBINE_RESULT : IExtensible
	{
		public SC_ITEM_COMBINE_RESULT() {}
		
		private int _cmd_id = (int)20105;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20105)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private STRUCT_REWARD _reward;
		[ProtoMember(2, IsRequired = true, Name=@"reward", DataFormat = DataFormat.Default)]
		public STRUCT_REWARD reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
