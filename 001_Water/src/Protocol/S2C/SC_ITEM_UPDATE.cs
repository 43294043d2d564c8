/*
 * Server message updating items through two repeated int lists, uids and qtys, plus command id
 * 20102, which is omitted at its default.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"SC_ITEM_UPDATE")]
	public partial class SC_ITEM_UPDATE : IExtensible
	{
		public SC_ITEM_UPDATE() {}
		
		private int _cmd_id = (int)20102;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20102)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// uids and qtys are separate repeated fields. The class neither pairs them nor checks that
		/// both lists have the same count, so any match by index is left to the reader.
		/// </summary>
		private readonly List<int> _uids = new List<int>();
		[ProtoMember(2, Name=@"uids", DataFormat = DataFormat.TwosComplement)]
		public List<int> uids
		{
			get { return _uids; }
		}
		private readonly List<int> _qtys = new List<int>();
		[ProtoMember(3, Name=@"qtys", DataFormat = DataFormat.TwosComplement)]
		public List<int> qtys
		{
			get { return _qtys; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
