/*
 * Room and channel types for the protocol, marked for protobuf-net so that each ProtoEnum
 * attribute ties a contract name and value to a member. Room kinds use the values 1 to 9 and
 * channel kinds use 1001 to 1005.
 */
namespace Protocol.S2C {
	[global::ProtoBuf.ProtoContract(Name=@"ENUM_RoomType")]
	public enum ENUM_RoomType
	{
		
		/// <summary>
		/// The attribute's Value repeats the member's own value, so a renumbered member needs both
		/// changed together.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"NORMAL_STAGE_ROOM", Value=1)]
		NORMAL_STAGE_ROOM = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DAILY_STAGE_ROOM", Value=2)]
		DAILY_STAGE_ROOM = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"UNION_STAGE_ROOM", Value=3)]
		UNION_STAGE_ROOM = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"WILD_ROOM", Value=4)]
		WILD_ROOM = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ARENA_ROOM", Value=5)]
		ARENA_ROOM = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SHENMO_ROOM", Value=6)]
		SHENMO_ROOM = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TRAVEL_BOSS_ROOM", Value=7)]
		TRAVEL_BOSS_ROOM = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TRAVEL_RANDOM_BOSS_ROOM", Value=8)]
		TRAVEL_RANDOM_BOSS_ROOM = 8,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DEPTH_BOSS_ROOM", Value=9)]
		DEPTH_BOSS_ROOM = 9,
		
		/// <summary>
		/// Channel entries start at 1001, but they do not keep a fixed distance from the rooms:
		/// DEPTH_BOSS_CHANNEL is 1005 while DEPTH_BOSS_ROOM is 9.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"NORMAL_STAGE_CHANNEL", Value=1001)]
		NORMAL_STAGE_CHANNEL = 1001,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DAILY_STAGE_CHANNEL", Value=1002)]
		DAILY_STAGE_CHANNEL = 1002,
		
		[global::ProtoBuf.ProtoEnum(Name=@"UNION_STAGE_CHANNEL", Value=1003)]
		UNION_STAGE_CHANNEL = 1003,
		
		[global::ProtoBuf.ProtoEnum(Name=@"WILD_CHANEL", Value=1004)]
		WILD_CHANEL = 1004,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DEPTH_BOSS_CHANNEL", Value=1005)]
		DEPTH_BOSS_CHANNEL = 1005
	}
	
}
