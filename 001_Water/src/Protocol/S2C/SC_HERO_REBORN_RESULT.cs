/*
 * Reply to a hero reborn request with command id 20204 and a required reward. The reward is always
 * written, and the id only when it is changed from 20204. Fields with unknown tags are kept in the
 * extension object.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	
	[Serializable, ProtoContract(Name=@"SC_HERO_REBORN_RESULT")]
	public partial class SC_HERO_REBORN_RESULT : IExtensible
	{
		public SC_HERO_REBORN_RESULT() {}
		
		private int _cmd_id = (int)20204;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20204)]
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
