/*
 * Protobuf-net contract with required item_uid and qty on tags 2 and 3, and a cmd_id that defaults
 * to 11300.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_ITEM_USE")]
	public class CS_ITEM_USE : IExtensible
	{
		/// <summary>
		/// Optional with DefaultValue 11300, so an unchanged cmd_id adds nothing to the output.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11300)]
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

		/// <summary>
		/// Required, so an item_uid of 0 is still sent rather than dropped.
		/// </summary>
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
		/// Keep in step with the DefaultValue attribute, since a reader with no tag 1 keeps this
		/// value.
		/// </summary>
		private int _cmd_id = 11300;
	}
}
