/*
 * Protobuf-net contract with required item_uid and qty on tags 2 and 3, and a cmd_id that defaults
 * to 11301.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_ITEM_SELL")]
	public class CS_ITEM_SELL : IExtensible
	{
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11301)]
		public int cmd_id
		{
			get
			{
				return this._cmd_id;
			}
			set
			{
				this._cmd_id = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "item_uid", DataFormat = DataFormat.TwosComplement)]
		public int item_uid
		{
			get
			{
				return this._item_uid;
			}
			set
			{
				this._item_uid = value;
			}
		}

		/// <summary>
		/// A qty of 1 encodes as one byte after its key, and a qty of 128 as two.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "qty", DataFormat = DataFormat.TwosComplement)]
		public int qty
		{
			get
			{
				return this._qty;
			}
			set
			{
				this._qty = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _item_uid;

		private int _qty;

		private IExtension extensionObject;

		/// <summary>
		/// Must match the DefaultValue, so a missing tag 1 reads back as 11301.
		/// </summary>
		private int _cmd_id = 11301;
	}
}
