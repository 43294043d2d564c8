/*
 * Protobuf-net contract with one required hero_uid on tag 2 and a cmd_id that defaults to 11400.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_TALISMAN_UPGRADE")]
	public class CS_TALISMAN_UPGRADE : IExtensible
	{
		/// <summary>
		/// Skipped on output while it equals 11400.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11400)]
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

		[ProtoMember(2, IsRequired = true, Name = "hero_uid", DataFormat = DataFormat.TwosComplement)]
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _hero_uid;

		private IExtension extensionObject;

		/// <summary>
		/// A reader with no tag 1 keeps this value, so it must equal the attribute's value.
		/// </summary>
		private int _cmd_id = 11400;
	}
}
