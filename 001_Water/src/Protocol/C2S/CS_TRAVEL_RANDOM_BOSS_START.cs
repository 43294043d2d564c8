/*
 * A protobuf-net contract holding cmd_id 19005 and one required int, boss_uid.
 */
namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its id, 19005, is chosen as CS_ECHO's was: outside every id ProtocolConf already holds.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_TRAVEL_RANDOM_BOSS_START")]
	public class CS_TRAVEL_RANDOM_BOSS_START : IExtensible
	{
		public CS_TRAVEL_RANDOM_BOSS_START() {}
		
		/// <summary>
		/// Omitted from the output while it is 19005; a read without field 1 leaves it at 19005.
		/// </summary>
		private int _cmd_id = (int)19005;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)19005)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private int _boss_uid;
		/// <summary>
		/// Required field 2, so it is written even when it is 0.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"boss_uid", DataFormat = DataFormat.TwosComplement)]
		public int boss_uid
		{
			get { return _boss_uid; }
			set { _boss_uid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
