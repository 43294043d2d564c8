/*
 * A protobuf-net contract of seven optional fields used as the message member of
 * CS_CHAT_SEND_MESSAGE. Every field has a DefaultValue equal to its initializer, so protobuf-net
 * writes only the fields a sender has changed. A freshly built instance serializes to zero bytes.
 */
namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// One chat message as the client sends it: receiver, type, text and compressed voice samples.
	/// </summary>
	[Serializable, ProtoContract(Name=@"STRUCT_CHAT_MESSAGE")]
	public class STRUCT_CHAT_MESSAGE : IExtensible
	{
		public STRUCT_CHAT_MESSAGE() {}
		
		/// <summary>
		/// Optional field 1; it is written only when it is non-zero.
		/// </summary>
		private int _receiver_id = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"receiver_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int receiver_id
		{
			get { return _receiver_id; }
			set { _receiver_id = value; }
		}
		private int _type = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Optional string field 3, left off the wire while it keeps its initializer value.
		/// </summary>
		private string _voice_txt = "";
		[ProtoMember(3, IsRequired = false, Name=@"voice_txt", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string voice_txt
		{
			get { return _voice_txt; }
			set { _voice_txt = value; }
		}
		private byte[] _voice_byte = null;
		/// <summary>
		/// Field 4 is a length-prefixed byte field. While it is null, nothing is written for it.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"voice_byte", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] voice_byte
		{
			get { return _voice_byte; }
			// The setter stores the caller's array itself, not a copy, so later changes to that
			// array show up in this message.
			set { _voice_byte = value; }
		}
		/// <summary>
		/// Fields 5, 6 and 7 are plain ints that are omitted whenever they are 0. A reader then
		/// gets 0 back from the initializers.
		/// </summary>
		private int _voice_cnt = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"voice_cnt", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int voice_cnt
		{
			get { return _voice_cnt; }
			set { _voice_cnt = value; }
		}
		private int _voice_freq = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"voice_freq", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int voice_freq
		{
			get { return _voice_freq; }
			set { _voice_freq = value; }
		}
		private int _voice_second = default(int);
		[ProtoMember(7, IsRequired = false, Name=@"voice_second", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int voice_second
		{
			get { return _voice_second; }
			set { _voice_second = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
