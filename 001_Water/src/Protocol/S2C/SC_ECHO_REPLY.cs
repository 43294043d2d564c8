namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Echo answer of the battle-server test client. Its id is chosen outside the ids ProtocolConf
	/// already holds, as is that of CS_ECHO.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ECHO_REPLY")]
	public class SC_ECHO_REPLY : IExtensible
	{
		public SC_ECHO_REPLY() {}
		
		private int _cmd_id = (int)29000;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)29000)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private string _msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
