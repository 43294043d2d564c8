/*
 * Protobuf-net message contract holding two required slot indices, slot_idx1 and slot_idx2, and a
 * cmd_id that every new instance starts at 11343. Nothing here checks the indices, so any int,
 * negatives included, is encoded as given.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_BATTLE_ARENA_SLOT_SWAP_HERO")]
	public class CS_BATTLE_ARENA_SLOT_SWAP_HERO : IExtensible
	{
		/// <summary>
		/// Optional and matched to its DefaultValue, so while cmd_id stays 11343 the serializer
		/// writes no tag 1 at all.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11343)]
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

		[ProtoMember(2, IsRequired = true, Name = "slot_idx1", DataFormat = DataFormat.TwosComplement)]
		public int slot_idx1
		{
			get
			{
				return this._slot_idx1;
			}
			set
			{
				this._slot_idx1 = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "slot_idx2", DataFormat = DataFormat.TwosComplement)]
		public int slot_idx2
		{
			get
			{
				return this._slot_idx2;
			}
			set
			{
				this._slot_idx2 = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _slot_idx1;

		private int _slot_idx2;

		private IExtension extensionObject;

		/// <summary>
		/// Must stay equal to the DefaultValue attribute, because a reader that sees no tag 1 keeps
		/// this initializer.
		/// </summary>
		private int _cmd_id = 11343;
	}
}
