/*
 * Server reply to a gift code redemption. It carries a required Result_t outcome, a required
 * reward and a command id that defaults to 20029. protobuf-net reads and writes these fields by
 * their ProtoMember tags. The extension object keeps any fields with unknown tags, so they survive
 * a read and write.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	
	[Serializable, ProtoContract(Name=@"SC_GIFT_CODE_RESULT")]
	public partial class SC_GIFT_CODE_RESULT : IExtensible
	{
		public SC_GIFT_CODE_RESULT() {}
		
		/// <summary>
		/// This value equals its DefaultValue, so protobuf-net does not write it. A reader that
		/// finds field 1 missing keeps 20029 from this initializer, so only a changed id goes on
		/// the wire.
		/// </summary>
		private int _cmd_id = (int)20029;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20029)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private Result_t _result_type;
		/// <summary>
		/// Required, so it is written even when it holds E_GET_REWARD_SUCCESS, which is 0 and the
		/// enum's zero value.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"result_type", DataFormat = DataFormat.TwosComplement)]
		public Result_t result_type
		{
			get { return _result_type; }
			set { _result_type = value; }
		}
		private STRUCT_REWARD _reward;
		[ProtoMember(3, IsRequired = true, Name=@"reward", DataFormat = DataFormat.Default)]
		public STRUCT_REWARD reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		[ProtoContract(Name=@"Result_t")]
		public enum Result_t
		{
				
			[ProtoEnum(Name=@"E_GET_REWARD_SUCCESS", Value=0)]
			E_GET_REWARD_SUCCESS = 0,
					
			[ProtoEnum(Name=@"E_CODE_INVALID", Value=1)]
			E_CODE_INVALID = 1,
					
			[ProtoEnum(Name=@"E_CODE_USED", Value=2)]
			E_CODE_USED = 2,
					
			[ProtoEnum(Name=@"E_CODE_USED_SAME_TPYE", Value=3)]
			E_CODE_USED_SAME_TPYE = 3,
					
			[ProtoEnum(Name=@"E_CODE_EXPIRED", Value=4)]
			E_CODE_EXPIRED = 4,
					
			[ProtoEnum(Name=@"E_CODE_INVALID_SERVER", Value=5)]
			E_CODE_INVALID_SERVER = 5,
					
			[ProtoEnum(Name=@"E_CDOE_INVALID_PLATFORM", Value=6)]
			E_CDOE_INVALID_PLATFORM = 6,
					
			[ProtoEnum(Name=@"E_CODE_INVALID_TYPE", Value=7)]
			E_CODE_INVALID_TYPE = 7
		}
	
	}
	
}
