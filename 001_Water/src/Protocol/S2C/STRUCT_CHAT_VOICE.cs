/*
 * Protobuf-net contract for one chat voice entry: a required token, an optional byte array and two
 * optional counts.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// One voice entry of a chat channel: compressed samples with their count and frequency.
	/// </summary>
	[Serializable, ProtoContract(Name=@"STRUCT_CHAT_VOICE")]
	public class STRUCT_CHAT_VOICE : IExtensible
	{
		public STRUCT_CHAT_VOICE() {}
		
		/// <summary>
		/// The only required field, so it is written even when 0.
		/// </summary>
		private int _voice_token;
		[ProtoMember(1, IsRequired = true, Name=@"voice_token", DataFormat = DataFormat.TwosComplement)]
		public int voice_token
		{
			get { return _voice_token; }
			set { _voice_token = value; }
		}
		/// <summary>
		/// Null by default: a null array is not written, and a message without tag 2 leaves it
		/// null, so readers must check it before using its length.
		/// </summary>
		private byte[] _voice_byte = null;
		[ProtoMember(2, IsRequired = false, Name=@"voice_byte", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] voice_byte
		{
			get { return _voice_byte; }
			set { _voice_byte = value; }
		}
		/// <summary>
		/// Both numbers default to 0 and are omitted while 0, so a receiver cannot tell a zero
		/// count or frequency from a missing one.
		/// </summary>
		private int _voice_cnt = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"voice_cnt", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int voice_cnt
		{
			get { return _voice_cnt; }
			set { _voice_cnt = value; }
		}
		private int _voice_freq = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"voice_freq", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int voice_freq
		{
			get { return _voice_freq; }
			set { _voice_freq = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
