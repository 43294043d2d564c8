/*
 * Protobuf-net contract with required pos and id on tags 2 and 3, and an optional cmd_id that
 * defaults to 11339. It only stores and exposes values for the serializer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol.C2S
{
	[Serializable]
	[ProtoContract(Name = "CS_BATTLE_SET_FASHION")]
	public class CS_BATTLE_SET_FASHION : IExtensible
	{
		[ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(11339)]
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
		/// Required members are written even when zero, so pos = 0 still emits a key byte and a
		/// one-byte varint.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "pos", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(3, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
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

		/// <summary>
		/// Gives protobuf-net a place to keep tags this class does not declare, creating it lazily
		/// only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _pos;

		private int _id;

		private IExtension extensionObject;

		private int _cmd_id = 11339;
	}
}
