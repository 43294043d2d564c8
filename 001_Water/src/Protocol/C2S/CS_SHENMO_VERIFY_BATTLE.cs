/*
 * A protobuf-net contract with cmd_id 19004, a required token and a required
 * STRUCT_BATTLE_STAGE_INFO. This is the same layout as CS_ARENA_VERIFY and
 * CS_TRAVEL_RANDOM_BOSS_VERIFY.
 */
namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its id, 19004, is chosen as CS_ECHO's was: outside every id ProtocolConf already holds.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_SHENMO_VERIFY_BATTLE")]
	public class CS_SHENMO_VERIFY_BATTLE : IExtensible
	{
		public CS_SHENMO_VERIFY_BATTLE() {}
		
		/// <summary>
		/// Since field 1 is skipped at its default, the body alone does not tell this message apart
		/// from the other verify messages with equal token and info.
		/// </summary>
		private int _cmd_id = (int)19004;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)19004)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private int _token;
		[ProtoMember(2, IsRequired = true, Name=@"token", DataFormat = DataFormat.TwosComplement)]
		public int token
		{
			get { return _token; }
			set { _token = value; }
		}
		private global::Protocol.S2C.STRUCT_BATTLE_STAGE_INFO _info;
		/// <summary>
		/// Nested message field 3 from the S2C namespace; it is null until assigned.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"info", DataFormat = DataFormat.Default)]
		public global::Protocol.S2C.STRUCT_BATTLE_STAGE_INFO info
		{
			get { return _info; }
			set { _info = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
