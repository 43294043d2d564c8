namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its id, 19007, is chosen as CS_ECHO's was: outside every id ProtocolConf already holds.
	/// It carries nothing else.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_GUIDE_COMPLETE_FIRST_FIGHT")]
	public class CS_GUIDE_COMPLETE_FIRST_FIGHT : IExtensible
	{
		private int _cmd_id = (int)19007;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)19007)]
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
