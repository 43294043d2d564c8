/*
 * Protobuf-net contract with required slot_idx and hallow_uid on tags 2 and 3, and a cmd_id that
 * defaults to 11333.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_BATTLE_SLOT_SET_HALLOW")]
	public class CS_BATTLE_SLOT_SET_HALLOW : IExtensible
	{
		/// <summary>
		/// Skipped on output while it stays 11333.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11333)]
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

		[ProtoMember(2, IsRequired = true, Name = "slot_idx", DataFormat = DataFormat.TwosComplement)]
		public int slot_idx
		{
			get
			{
				return this._slot_idx;
			}
			set
			{
				this._slot_idx = value;
			}
		}

		/// <summary>
		/// Under TwosComplement, a negative hallow_uid is encoded as a ten-byte varint.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "hallow_uid", DataFormat = DataFormat.TwosComplement)]
		public int hallow_uid
		{
			get
			{
				return this._hallow_uid;
			}
			set
			{
				this._hallow_uid = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _slot_idx;

		private int _hallow_uid;

		private IExtension extensionObject;

		/// <summary>
		/// Matches the DefaultValue, because a reader with no tag 1 keeps this initializer.
		/// </summary>
		private int _cmd_id = 11333;
	}
}
