/*
 * A protobuf-net contract for a client-to-server message with three int fields. cmd_id defaults to
 * 19001, and target_rank and role_id are both required.
 */
namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Its id, 19001, is chosen as CS_ECHO's was: outside every id ProtocolConf already holds.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_ARENA_ATTACK")]
	public class CS_ARENA_ATTACK : IExtensible
	{
		public CS_ARENA_ATTACK() {}
		
		/// <summary>
		/// Because of DefaultValue, protobuf-net leaves field 1 off the wire while it equals 19001.
		/// A reader that finds no field 1 keeps the initializer's 19001.
		/// </summary>
		private int _cmd_id = (int)19001;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)19001)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private int _target_rank;
		/// <summary>
		/// IsRequired makes protobuf-net write target_rank even when it is 0, and a read fails if
		/// the field is missing.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"target_rank", DataFormat = DataFormat.TwosComplement)]
		public int target_rank
		{
			get { return _target_rank; }
			set { _target_rank = value; }
		}
		private int _role_id;
		[ProtoMember(3, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
		public int role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
