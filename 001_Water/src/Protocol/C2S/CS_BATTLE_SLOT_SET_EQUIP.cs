/*
 * Protobuf-net contract carrying three required ints, slot_idx, pos and equip_uid, on tags 2 to 4,
 * together with a cmd_id that defaults to 11331. The class only holds values, and ranges and
 * meaning are left to whatever reads the message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_BATTLE_SLOT_SET_EQUIP")]
	public class CS_BATTLE_SLOT_SET_EQUIP : IExtensible
	{
		/// <summary>
		/// Because it is optional and carries a DefaultValue, cmd_id reaches the wire only when set
		/// to something other than 11331.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11331)]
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

		[ProtoMember(3, IsRequired = true, Name = "pos", DataFormat = DataFormat.TwosComplement)]
		public int pos
		{
			get
			{
				return this._pos;
			}
			set
			{
				this._pos = value;
			}
		}

		/// <summary>
		/// Required, so a zero equip_uid is still written.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "equip_uid", DataFormat = DataFormat.TwosComplement)]
		public int equip_uid
		{
			get
			{
				return this._equip_uid;
			}
			set
			{
				this._equip_uid = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _slot_idx;

		private int _pos;

		private int _equip_uid;

		private IExtension extensionObject;

		private int _cmd_id = 11331;
	}
}
