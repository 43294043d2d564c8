/*
 * Protobuf-net contract with required slot_idx, pos and gem_id on tags 2 to 4, and a cmd_id that
 * defaults to 11334.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_BATTLE_SLOT_SET_GEM_UP")]
	public class CS_BATTLE_SLOT_SET_GEM_UP : IExtensible
	{
		/// <summary>
		/// Optional with DefaultValue 11334, so it costs no bytes unless changed.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11334)]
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

		[ProtoMember(4, IsRequired = true, Name = "gem_id", DataFormat = DataFormat.TwosComplement)]
		public int gem_id
		{
			get
			{
				return this._gem_id;
			}
			set
			{
				this._gem_id = value;
			}
		}

		/// <summary>
		/// When asked, lazily creates the store that keeps any tag other than 1 to 4 found while
		/// reading.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _slot_idx;

		private int _pos;

		private int _gem_id;

		private IExtension extensionObject;

		/// <summary>
		/// Must equal the DefaultValue, so readers that get no tag 1 still hold 11334.
		/// </summary>
		private int _cmd_id = 11334;
	}
}
