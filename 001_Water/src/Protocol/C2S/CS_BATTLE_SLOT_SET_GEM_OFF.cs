/*
 * Protobuf-net contract with required slot_idx, pos and gem_idx on tags 2, 3 and 4, and a cmd_id
 * that defaults to 11335. Values pass through the property setters unchanged.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_BATTLE_SLOT_SET_GEM_OFF")]
	public class CS_BATTLE_SLOT_SET_GEM_OFF : IExtensible
	{
		/// <summary>
		/// Left out of the encoding while it equals 11335.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11335)]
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
		/// Encoded as an int32 varint, so a gem_idx of 5 takes one byte after its key and 200 takes
		/// two.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "gem_idx", DataFormat = DataFormat.TwosComplement)]
		public int gem_idx
		{
			get
			{
				return this._gem_idx;
			}
			set
			{
				this._gem_idx = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _slot_idx;

		private int _pos;

		private int _gem_idx;

		private IExtension extensionObject;

		/// <summary>
		/// Keep in step with the DefaultValue above, because a missing tag 1 leaves this value in
		/// place.
		/// </summary>
		private int _cmd_id = 11335;
	}
}
