/*
 * eNone is -1, so a zero-initialised value matches no member, while the rest use 10001 to 10013
 * and 20001 to 20004.
 */
namespace Water
{
	public enum NpcID
	{
		eNone = -1,
		eMap = 10001,
		eTravel = 10002,
		eArena = 10003,
		eMagic = 10004,
		eBlacksmith = 10005,
		eBusinessman = 10006,
		eXianZhi = 10013,
		eShenMiShang = 10008,
		eShiWei_1 = 10009,
		eShiWei_2 = 10010,
		eShiWei_3 = 10012,
		eZhiDaoYuan = 10011,
		eYinShi = 20001,
		eTieJiang = 20002,
		eMoFaShi = 20003,
		eHaiDao = 20004
	}
}
