/*
 * Server message naming heroes to remove by uid. It carries a repeated int list under tag 2 and
 * command id 20201, which is left out while at its default.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"SC_HERO_REMOVE")]
	public partial class SC_HERO_REMOVE : IExtensible
	{
		public SC_HERO_REMOVE() {}
		
		private int _cmd_id = (int)20201;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20201)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Filled by appending on read. Duplicates and an empty list pass through unchanged,
		/// because the class checks nothing.
		/// </summary>
		private readonly List<int> _uids = new List<int>();
		[ProtoMember(2, Name=@"uids", DataFormat = DataFormat.TwosComplement)]
		public List<int> uids
		{
			get { return _uids; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
