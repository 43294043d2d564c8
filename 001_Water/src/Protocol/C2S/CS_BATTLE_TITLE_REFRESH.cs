/*
 * Protobuf-net contract whose only member is cmd_id, which defaults to 11342.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_BATTLE_TITLE_REFRESH")]
	public class CS_BATTLE_TITLE_REFRESH : IExtensible
	{
		/// <summary>
		/// Optional and equal to its DefaultValue, so an untouched instance with no extension data
		/// serializes to zero bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11342)]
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private IExtension extensionObject;

		private int _cmd_id = 11342;
	}
}
