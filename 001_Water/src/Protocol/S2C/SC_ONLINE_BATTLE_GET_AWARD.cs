/*
 * Server-to-client reply for an online-battle award that carries only an optional reward next to
 * its command id.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its id, 29006, is chosen as SC_ECHO_REPLY's was: outside every id ProtocolConf already holds.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SC_ONLINE_BATTLE_GET_AWARD")]
	public class SC_ONLINE_BATTLE_GET_AWARD : IExtensible
	{
		public SC_ONLINE_BATTLE_GET_AWARD() {}
		
		private int _cmd_id = (int)29006;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)29006)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// This is null by default, matching DefaultValue(null), so an absent reward stays null
		/// after reading and callers must check it before use.
		/// </summary>
		private STRUCT_REWARD _reward = null;
		[ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public STRUCT_REWARD reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		/// <summary>
		/// Keeps fields the class does not declare, so they survive a re-serialization.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
