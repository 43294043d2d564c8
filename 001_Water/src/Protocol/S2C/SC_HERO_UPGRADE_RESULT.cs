/*
 * Reply to a hero upgrade with command id 20202 and two optional counters, upgrade_time and
 * double_time, both starting at zero. protobuf-net writes each field only when it differs from its
 * default.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	
	[Serializable, ProtoContract(Name=@"SC_HERO_UPGRADE_RESULT")]
	public partial class SC_HERO_UPGRADE_RESULT : IExtensible
	{
		public SC_HERO_UPGRADE_RESULT() {}
		
		private int _cmd_id = (int)20202;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20202)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Zero is the default, so a value of 0 is not sent and reads back as 0 from this
		/// initializer. A value of 3, for example, is sent under tag 2 as the varint 3.
		/// </summary>
		private int _upgrade_time = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"upgrade_time", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int upgrade_time
		{
			get { return _upgrade_time; }
			set { _upgrade_time = value; }
		}
		/// <summary>
		/// Same rule as upgrade_time, under tag 3.
		/// </summary>
		private int _double_time = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"double_time", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int double_time
		{
			get { return _double_time; }
			set { _double_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
