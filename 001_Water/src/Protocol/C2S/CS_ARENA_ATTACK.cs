namespace Protocol.C2S
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// No cmd_id: its id is not known, so ProtocolConf registers no id for it. The member tags
	/// start at 2, as in the messages beside it, where tag 1 is cmd_id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_ARENA_ATTACK")]
	public class CS_ARENA_ATTACK : IExtensible
	{
		public CS_ARENA_ATTACK() {}
		
		private int _target_rank;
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
