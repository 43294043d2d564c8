/*
 * Server message adding items as a list of STRUCT_ITEM_INFO entries, each with a required uid, id
 * and qty, plus command id 20100. Items are nested sub-messages under tag 2. All three entry
 * fields are written for every item, even when they are 0.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"SC_ITEM_ADD")]
	public partial class SC_ITEM_ADD : IExtensible
	{
		public SC_ITEM_ADD() {}
		
		private int _cmd_id = (int)20100;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20100)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// Read by appending into this list, so an empty list means no item entries were on the
		/// wire.
		/// </summary>
		private readonly List<SC_ITEM_ADD.STRUCT_ITEM_INFO> _items = new List<SC_ITEM_ADD.STRUCT_ITEM_INFO>();
		[ProtoMember(2, Name=@"items", DataFormat = DataFormat.Default)]
		public List<SC_ITEM_ADD.STRUCT_ITEM_INFO> items
		{
			get { return _items; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
		[System.Serializable, ProtoContract(Name=@"STRUCT_ITEM_INFO")]
		public partial class STRUCT_ITEM_INFO : IExtensible
		{
			public STRUCT_ITEM_INFO() {}
			
			/// <summary>
			/// uid, id and qty are required and have no DefaultValue, so a new entry sends zeros
			/// unless they are set. A qty of 0 is sent like any other amount.
			/// </summary>
			private int _uid;
			[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
			public int uid
			{
				get { return _uid; }
				set { _uid = value; }
			}
			private int _id;
			[ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
			private int _qty;
			[ProtoMember(3, IsRequired = true, Name=@"qty", DataFormat = DataFormat.TwosComplement)]
			public int qty
			{
				get { return _qty; }
				set { _qty = value; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
	}
	
}
