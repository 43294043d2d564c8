/*
 * Protobuf-net contract with one required title_id on tag 2 and a cmd_id that defaults to 11390.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_TITLE_ACTIVE")]
	public class CS_TITLE_ACTIVE : IExtensible
	{
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11390)]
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
		/// Written even at zero, and a negative title_id takes ten bytes under TwosComplement.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "title_id", DataFormat = DataFormat.TwosComplement)]
		public int title_id
		{
			get
			{
				return this._title_id;
			}
			set
			{
				this._title_id = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _title_id;

		private IExtension extensionObject;

		/// <summary>
		/// Must match the DefaultValue, so an absent tag 1 still reads as 11390.
		/// </summary>
		private int _cmd_id = 11390;
	}
}
