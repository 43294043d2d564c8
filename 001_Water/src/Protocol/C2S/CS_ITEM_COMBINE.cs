/*
 * Protobuf-net contract with required item_id and qty on tags 2 and 3, and a cmd_id that defaults
 * to 11302.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_ITEM_COMBINE")]
	public class CS_ITEM_COMBINE : IExtensible
	{
		/// <summary>
		/// Skipped on output while it equals 11302.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11302)]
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

		[ProtoMember(2, IsRequired = true, Name = "item_id", DataFormat = DataFormat.TwosComplement)]
		public int item_id
		{
			get
			{
				return this._item_id;
			}
			set
			{
				this._item_id = value;
			}
		}

		/// <summary>
		/// The setter accepts any int, so a qty of 0 or below is encoded as given, with negatives
		/// taking ten-byte varints.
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

		private int _item_id;

		private int _qty;

		private IExtension extensionObject;

		/// <summary>
		/// Keep equal to the DefaultValue above, since an absent tag 1 leaves this value in place.
		/// </summary>
		private int _cmd_id = 11302;
	}
}
