/*
 * Reply to setting a guide step that carries only command id 20028. protobuf-net leaves the id off
 * the wire while it equals its default, so the serialized message is empty unless the extension
 * object holds unknown fields.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	
	[Serializable, ProtoContract(Name=@"SC_GUIDE_SET_STEP_RESULT")]
	public partial class SC_GUIDE_SET_STEP_RESULT : IExtensible
	{
		public SC_GUIDE_SET_STEP_RESULT() {}
		
		private int _cmd_id = (int)20028;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20028)]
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
