/*
 * Reply to decomposing a hero, holding a required reward and command id 20203. Because the reward
 * is marked required it is always written, while the id is skipped at its default value.
 * Unrecognized tags are kept in the extension object.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	
	[Serializable, ProtoContract(Name=@"SC_HERO_DECOMPOSE_RESULT")]
	public partial class SC_HERO_DECOMPOSE_RESULT : IExtensible
	{
		public SC_HERO_DECOMPOSE_RESULT() {}
		
		private int _cmd_id = (int)20203;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20203)]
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
