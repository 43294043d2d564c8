/*
 * Protobuf-net contract with one required int, id on tag 2, and a cmd_id that defaults to 11340.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_BATTLE_SET_TITLE")]
	public class CS_BATTLE_SET_TITLE : IExtensible
	{
		/// <summary>
		/// Left out of the output while it equals 11340, since the member is optional with that
		/// DefaultValue.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11340)]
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

		[ProtoMember(2, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _id;

		private IExtension extensionObject;

		/// <summary>
		/// A reader that sees no tag 1 keeps this value, so it must match the attribute.
		/// </summary>
		private int _cmd_id = 11340;
	}
}
