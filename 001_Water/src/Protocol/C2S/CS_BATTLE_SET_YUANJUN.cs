/*
 * Protobuf-net contract pairing a required yuanjun_idx on tag 2 with a required hero_uid on tag 3,
 * plus a cmd_id that defaults to 11337.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_BATTLE_SET_YUANJUN")]
	public class CS_BATTLE_SET_YUANJUN : IExtensible
	{
		/// <summary>
		/// Tag 1 is skipped on output while cmd_id equals 11337.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11337)]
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

		[ProtoMember(2, IsRequired = true, Name = "yuanjun_idx", DataFormat = DataFormat.TwosComplement)]
		public int yuanjun_idx
		{
			get
			{
				return this._yuanjun_idx;
			}
			set
			{
				this._yuanjun_idx = value;
			}
		}

		/// <summary>
		/// Tag numbers, not declaration order, identify members on the wire, so renumbering breaks
		/// compatibility with existing peers.
		/// </summary>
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _yuanjun_idx;

		private int _hero_uid;

		private IExtension extensionObject;

		private int _cmd_id = 11337;
	}
}
