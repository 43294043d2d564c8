/*
 * Protobuf-net contract pairing a required item_uid on tag 1 with a required number on tag 2.
 * Unlike the other messages in this namespace, it has no cmd_id field.
 */
using System;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "STRUCT_COST_ITEM")]
	public class STRUCT_COST_ITEM : IExtensible
	{
		/// <summary>
		/// Both members are required, so each serialization writes both tags even when a value is
		/// zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "item_uid", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(2, IsRequired = true, Name = "number", DataFormat = DataFormat.TwosComplement)]
		public int number
		{
			get
			{
				return this._number;
			}
			set
			{
				this._number = value;
			}
		}

		/// <summary>
		/// On request, lazily creates the store for any tag other than 1 and 2 that is read from
		/// the wire.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _item_uid;

		private int _number;

		private IExtension extensionObject;
	}
}
