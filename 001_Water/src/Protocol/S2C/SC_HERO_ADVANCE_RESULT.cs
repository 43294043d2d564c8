/*
 * Reply to a hero advance request carrying only command id 20206, which is left off the wire while
 * it equals its default. The extension store keeps any unknown fields read from the wire.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	
	[Serializable, ProtoContract(Name=@"SC_HERO_ADVANCE_RESULT")]
	public partial class SC_HERO_ADVANCE_RESULT : IExtensible
	{
		public SC_HERO_ADVANCE_RESULT() {}
		
		private int _cmd_id = (int)20206;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20206)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
