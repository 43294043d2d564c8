/*
 * A protobuf-net contract made of cmd_id, which defaults to 19000, and an optional string msg.
 */
namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Echo request of the battle-server test client; SC_ECHO_REPLY answers it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_ECHO")]
	public class CS_ECHO : IExtensible
	{
		public CS_ECHO() {}
		
		/// <summary>
		/// 19000 sits just below the 19001 to 19008 that the other C2S messages with ids in this
		/// namespace use. It is omitted from the output while unchanged.
		/// </summary>
		private int _cmd_id = (int)19000;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)19000)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Optional field 2, whose DefaultValue matches its initializer.
		/// </summary>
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
