/*
 * Protobuf-net contract with a single required wing_id on tag 2 and a cmd_id that defaults to
 * 11338.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_BATTLE_SET_WING")]
	public class CS_BATTLE_SET_WING : IExtensible
	{
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11338)]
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
		/// TwosComplement writes a plain varint: 300 takes two bytes, while any negative value
		/// takes ten.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "wing_id", DataFormat = DataFormat.TwosComplement)]
		public int wing_id
		{
			get
			{
				return this._wing_id;
			}
			set
			{
				this._wing_id = value;
			}
		}

		/// <summary>
		/// Unknown tags read from the wire are kept in extensionObject, so they survive a later
		/// reserialization.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _wing_id;

		private IExtension extensionObject;

		private int _cmd_id = 11338;
	}
}
