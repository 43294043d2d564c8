/*
 * A protobuf-net contract carrying cmd_id 19003 and one required int, level.
 */
namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its id, 19003, is chosen as CS_ECHO's was: outside every id ProtocolConf already holds.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_SHENMO_START")]
	public class CS_SHENMO_START : IExtensible
	{
		public CS_SHENMO_START() {}
		
		/// <summary>
		/// Dropped from the serialized bytes while it equals 19003, and restored to 19003 by the
		/// initializer when absent on read.
		/// </summary>
		private int _cmd_id = (int)19003;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)19003)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private int _level;
		/// <summary>
		/// Required, so level is always written, even as 0.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
