/*
 * Protobuf-net contract with required slot_idx and hero_uid on tags 2 and 3, and a cmd_id that
 * defaults to 11330.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_BATTLE_SLOT_SET_HERO")]
	public class CS_BATTLE_SLOT_SET_HERO : IExtensible
	{
		/// <summary>
		/// 11330 is both the DefaultValue and the field initializer, so an unchanged cmd_id is
		/// never written.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11330)]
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

		[ProtoMember(3, IsRequired = true, Name = "hero_uid", DataFormat = DataFormat.TwosComplement)]
		public int hero_uid
		{
			get
			{
				return this._hero_uid;
			}
			set
			{
				this._hero_uid = value;
			}
		}

		/// <summary>
		/// Allocates the extension store only when createIfMissing is true, and otherwise returns
		/// whatever is already held, which may be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _slot_idx;

		private int _hero_uid;

		private IExtension extensionObject;

		private int _cmd_id = 11330;
	}
}
