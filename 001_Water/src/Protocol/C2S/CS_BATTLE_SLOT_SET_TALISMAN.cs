/*
 * Protobuf-net contract with a required pos on tag 3 and a required Talisman_id on tag 4, plus a
 * cmd_id that defaults to 11332.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_BATTLE_SLOT_SET_TALISMAN")]
	public class CS_BATTLE_SLOT_SET_TALISMAN : IExtensible
	{
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11332)]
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
		/// The tags here are 3 and 4, so a tag 2 value sent by a peer binds to no property and goes
		/// to the extension store.
		/// </summary>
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

		[ProtoMember(4, IsRequired = true, Name = "Talisman_id", DataFormat = DataFormat.TwosComplement)]
		public int Talisman_id
		{
			get
			{
				return this._Talisman_id;
			}
			set
			{
				this._Talisman_id = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _pos;

		private int _Talisman_id;

		private IExtension extensionObject;

		/// <summary>
		/// Keep equal to the DefaultValue of 11332 above, since a reader that gets no tag 1 keeps
		/// this value.
		/// </summary>
		private int _cmd_id = 11332;
	}
}
