/*
 * Protobuf-net contract with four required ints, item_uid, qty, select_type and select_id, on tags
 * 2 to 5, and a cmd_id that defaults to 11303. Because each of the four is marked required, all of
 * them are written on every serialization, even at zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_ITEM_OPEN_SELECT_BOX")]
	public class CS_ITEM_OPEN_SELECT_BOX : IExtensible
	{
		/// <summary>
		/// Carries DefaultValue 11303 and is optional, so it reaches the wire only when changed.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11303)]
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

		[ProtoMember(4, IsRequired = true, Name = "select_type", DataFormat = DataFormat.TwosComplement)]
		public int select_type
		{
			get
			{
				return this._select_type;
			}
			set
			{
				this._select_type = value;
			}
		}

		/// <summary>
		/// Tag 5 fits in a single key byte, as every tag up to 15 does.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = "select_id", DataFormat = DataFormat.TwosComplement)]
		public int select_id
		{
			get
			{
				return this._select_id;
			}
			set
			{
				this._select_id = value;
			}
		}

		/// <summary>
		/// Unknown tags found while reading are kept here, so a reserialized message carries them
		/// again.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _item_uid;

		private int _qty;

		private int _select_type;

		private int _select_id;

		private IExtension extensionObject;

		/// <summary>
		/// A reader that sees no tag 1 keeps this initializer, so it must equal the attribute.
		/// </summary>
		private int _cmd_id = 11303;
	}
}
