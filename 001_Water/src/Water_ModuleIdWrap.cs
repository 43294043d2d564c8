/*
 * Publishes the Water.ModuleId enum to Lua as the library "Water.ModuleId". Register passes the
 * static enums table, pairing each Lua name with a getter that pushes one fixed member, to
 * LuaScriptMgr.RegisterLib. IntToEnum converts a Lua number into a ModuleId whether or not that
 * number names a member. Register must run on the Lua state before scripts read any of these
 * names.
 */
using System;
using LuaInterface;

public class Water_ModuleIdWrap
{
	public static void Register(IntPtr L)
	{
		// No class type, fields or base type are passed here, only the name, the enum type and the
		// table of getters.
		LuaScriptMgr.RegisterLib(L, "Water.ModuleId", typeof(Water.ModuleId), enums);
	}

	/// <summary>
	/// Built by the static initialiser before Register first reads it. Each string is the key Lua
	/// scripts use, and it is linked to the C# member only through the getter beside it. Editing a
	/// string renames the Lua key without touching the enum, and removing an entry leaves its
	/// getter unused.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("MapStage", GetMapStage),
		new LuaMethod("MapNormal", GetMapNormal),
		new LuaMethod("MapEliteFunc", GetMapEliteFunc),
		new LuaMethod("MapDeepBoss", GetMapDeepBoss),
		new LuaMethod("Shop", GetShop),
		new LuaMethod("Call", GetCall),
		new LuaMethod("Hero", GetHero),
		new LuaMethod("HeroLevelUp", GetHeroLevelUp),
		new LuaMethod("HeroUpStar", GetHeroUpStar),
		new LuaMethod("HeroAdvance", GetHeroAdvance),
		new LuaMethod("HeroSkill", GetHeroSkill),
		new LuaMethod("HeroPortrait", GetHeroPortrait),
		new LuaMethod("Equipments", GetEquipments),
		new LuaMethod("EquipmentsEnhance", GetEquipmentsEnhance),
		new LuaMethod("EquipAdvance", GetEquipAdvance),
		new LuaMethod("EquipUpstar", GetEquipUpstar),
		new LuaMethod("Partner", GetPartner),
		new LuaMethod("PartnerSlot1", GetPartnerSlot1),
		new LuaMethod("SubstituteSlot", GetSubstituteSlot),
		new LuaMethod("PartnerSlot2", GetPartnerSlot2),
		new LuaMethod("Achievement", GetAchievement),
		new LuaMethod("DailyTask", GetDailyTask),
		new LuaMethod("Trial", GetTrial),
		new LuaMethod("Trial_Normal", GetTrial_Normal),
		new LuaMethod("Trial_Eliet", GetTrial_Eliet),
		new LuaMethod("Trial_Hero", GetTrial_Hero),
		new LuaMethod("Trial_Master", GetTrial_Master),
		new LuaMethod("Trial_GMaster", GetTrial_GMaster),
		new LuaMethod("Trial_Daily", GetTrial_Daily),
		new LuaMethod("Trial_Get_Way_1", GetTrial_Get_Way_1),
		new LuaMethod("Trial_FastSpeed", GetTrial_FastSpeed),
		new LuaMethod("Arena", GetArena),
		new LuaMethod("ExperienceCoppy", GetExperienceCoppy),
		new LuaMethod("BuyStamina", GetBuyStamina),
		new LuaMethod("BuyEnergy", GetBuyEnergy),
		new LuaMethod("BuyGold", GetBuyGold),
		new LuaMethod("Furnace", GetFurnace),
		new LuaMethod("HeroDecompose", GetHeroDecompose),
		new LuaMethod("HeroRecycle", GetHeroRecycle),
		new LuaMethod("EquipDecompose", GetEquipDecompose),
		new LuaMethod("EquipRecycle", GetEquipRecycle),
		new LuaMethod("EquipMoveStar", GetEquipMoveStar),
		new LuaMethod("HallowDecompose", GetHallowDecompose),
		new LuaMethod("HallowRecycle", GetHallowRecycle),
		new LuaMethod("MagicTrans", GetMagicTrans),
		new LuaMethod("Vip", GetVip),
		new LuaMethod("Recharge", GetRecharge),
		new LuaMethod("Rank", GetRank),
		new LuaMethod("ShenMoZhiTa", GetShenMoZhiTa),
		new LuaMethod("Challenge", GetChallenge),
		new LuaMethod("MineWarfare", GetMineWarfare),
		new LuaMethod("GoldCoppy", GetGoldCoppy),
		new LuaMethod("TeamCoppy_A", GetTeamCoppy_A),
		new LuaMethod("TeamCoppy_B", GetTeamCoppy_B),
		new LuaMethod("TeamCoppy_C", GetTeamCoppy_C),
		new LuaMethod("TeamCoppy_D", GetTeamCoppy_D),
		new LuaMethod("Union", GetUnion),
		new LuaMethod("Team", GetTeam),
		new LuaMethod("SwitchJob", GetSwitchJob),
		new LuaMethod("Ally1", GetAlly1),
		new LuaMethod("Ally2", GetAlly2),
		new LuaMethod("Ally3", GetAlly3),
		new LuaMethod("Ally4", GetAlly4),
		new LuaMethod("Ally5", GetAlly5),
		new LuaMethod("Ally6", GetAlly6),
		new LuaMethod("Field", GetField),
		new LuaMethod("Field_Get_Way_1", GetField_Get_Way_1),
		new LuaMethod("Treasure", GetTreasure),
		new LuaMethod("TreasureEnhance", GetTreasureEnhance),
		new LuaMethod("Wings", GetWings),
		new LuaMethod("FashionCloth", GetFashionCloth),
		new LuaMethod("Title", GetTitle),
		new LuaMethod("GemsWeapon", GetGemsWeapon),
		new LuaMethod("GemsShoulder", GetGemsShoulder),
		new LuaMethod("GemsBody", GetGemsBody),
		new LuaMethod("GemsLeg", GetGemsLeg),
		new LuaMethod("GemsRing", GetGemsRing),
		new LuaMethod("GemsAmulet", GetGemsAmulet),
		new LuaMethod("GemSlot2", GetGemSlot2),
		new LuaMethod("GemSlot3", GetGemSlot3),
		new LuaMethod("GemSlot4", GetGemSlot4),
		new LuaMethod("Hallow", GetHallow),
		new LuaMethod("HallowJinjie", GetHallowJinjie),
		new LuaMethod("HallowFumo", GetHallowFumo),
		new LuaMethod("Mails", GetMails),
		new LuaMethod("SignIn", GetSignIn),
		new LuaMethod("Other", GetOther),
		new LuaMethod("Decorate", GetDecorate),
		new LuaMethod("BattleBackStage", GetBattleBackStage),
		new LuaMethod("BattlePlayAgain", GetBattlePlayAgain),
		new LuaMethod("AutoBattle", GetAutoBattle),
		new LuaMethod("BattleSkill1", GetBattleSkill1),
		new LuaMethod("BattleSkill2", GetBattleSkill2),
		new LuaMethod("Box", GetBox),
		new LuaMethod("EquipBox", GetEquipBox),
		new LuaMethod("TreasureBox", GetTreasureBox),
		new LuaMethod("HallowBox", GetHallowBox),
		new LuaMethod("Sweep", GetSweep),
		new LuaMethod("GettingStronger", GetGettingStronger),
		new LuaMethod("Friend", GetFriend),
		new LuaMethod("WorldTree", GetWorldTree),
		new LuaMethod("RiskBook", GetRiskBook),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapStage(IntPtr L)
	{
		// Every getter in this class reads nothing from the Lua stack and returns 1, the number of
		// values pushed, so any arguments a caller supplies are ignored.
		LuaScriptMgr.Push(L, Water.ModuleId.MapStage);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapNormal(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.MapNormal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapEliteFunc(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.MapEliteFunc);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapDeepBoss(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.MapDeepBoss);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShop(IntPtr L)
	{
		// The pushed value is the compile-time member, so renaming it in the enum breaks this line
		// at build time rather than at run time in Lua.
		LuaScriptMgr.Push(L, Water.ModuleId.Shop);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCall(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Call);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHero(IntPtr L)
	{
		// ItemType also has a Hero getter with the same Lua key, but each lives in its own library
		// table, so the two do not collide.
		LuaScriptMgr.Push(L, Water.ModuleId.Hero);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroLevelUp(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.HeroLevelUp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroUpStar(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.HeroUpStar);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroAdvance(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.HeroAdvance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroSkill(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.HeroSkill);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroPortrait(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.HeroPortrait);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipments(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Equipments);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipmentsEnhance(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.EquipmentsEnhance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipAdvance(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.EquipAdvance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipUpstar(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.EquipUpstar);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPartner(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Partner);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPartnerSlot1(IntPtr L)
	{
		// The PartnerSlot entries and SubstituteSlot are separate members, each with its own
		// getter. The order in the table above is the only order they share.
		LuaScriptMgr.Push(L, Water.ModuleId.PartnerSlot1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSubstituteSlot(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.SubstituteSlot);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPartnerSlot2(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.PartnerSlot2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAchievement(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Achievement);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDailyTask(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.DailyTask);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTrial(IntPtr L)
	{
		// The Trial getters through GetTrial_FastSpeed follow the same one-value pattern. Only
		// their enum member differs.
		LuaScriptMgr.Push(L, Water.ModuleId.Trial);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTrial_Normal(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Trial_Normal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTrial_Eliet(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Trial_Eliet);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTrial_Hero(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Trial_Hero);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTrial_Master(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Trial_Master);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTrial_GMaster(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Trial_GMaster);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTrial_Daily(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Trial_Daily);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTrial_Get_Way_1(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Trial_Get_Way_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTrial_FastSpeed(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Trial_FastSpeed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetArena(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Arena);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetExperienceCoppy(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.ExperienceCoppy);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuyStamina(IntPtr L)
	{
		// Each Buy getter returns one enum value and does no work beyond the push.
		LuaScriptMgr.Push(L, Water.ModuleId.BuyStamina);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuyEnergy(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.BuyEnergy);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuyGold(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.BuyGold);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFurnace(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Furnace);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroDecompose(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.HeroDecompose);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroRecycle(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.HeroRecycle);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipDecompose(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.EquipDecompose);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipRecycle(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.EquipRecycle);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipMoveStar(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.EquipMoveStar);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHallowDecompose(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.HallowDecompose);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHallowRecycle(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.HallowRecycle);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMagicTrans(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.MagicTrans);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVip(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Vip);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRecharge(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Recharge);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRank(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Rank);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShenMoZhiTa(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.ShenMoZhiTa);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChallenge(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Challenge);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMineWarfare(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.MineWarfare);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGoldCoppy(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.GoldCoppy);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTeamCoppy_A(IntPtr L)
	{
		// The four TeamCoppy getters differ only in the suffix of the member they push.
		LuaScriptMgr.Push(L, Water.ModuleId.TeamCoppy_A);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTeamCoppy_B(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.TeamCoppy_B);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTeamCoppy_C(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.TeamCoppy_C);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTeamCoppy_D(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.TeamCoppy_D);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUnion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Union);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTeam(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Team);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSwitchJob(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.SwitchJob);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlly1(IntPtr L)
	{
		// The Ally getters run from 1 to 6, and each one is listed in the enums table under the
		// matching name.
		LuaScriptMgr.Push(L, Water.ModuleId.Ally1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlly2(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Ally2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlly3(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Ally3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlly4(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Ally4);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlly5(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Ally5);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlly6(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Ally6);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetField(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Field);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetField_Get_Way_1(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Field_Get_Way_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTreasure(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Treasure);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTreasureEnhance(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.TreasureEnhance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWings(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Wings);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFashionCloth(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.FashionCloth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTitle(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Title);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGemsWeapon(IntPtr L)
	{
		// The six Gems getters and the three GemSlot getters each push their own member.
		LuaScriptMgr.Push(L, Water.ModuleId.GemsWeapon);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGemsShoulder(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.GemsShoulder);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGemsBody(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.GemsBody);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGemsLeg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.GemsLeg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGemsRing(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.GemsRing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGemsAmulet(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.GemsAmulet);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGemSlot2(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.GemSlot2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGemSlot3(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.GemSlot3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGemSlot4(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.GemSlot4);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHallow(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Hallow);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHallowJinjie(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.HallowJinjie);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHallowFumo(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.HallowFumo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMails(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Mails);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSignIn(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.SignIn);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOther(IntPtr L)
	{
		// Other is an ordinary member with its own getter. Numbers that match no member come
		// through IntToEnum instead of through this getter.
		LuaScriptMgr.Push(L, Water.ModuleId.Other);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDecorate(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Decorate);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBattleBackStage(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.BattleBackStage);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBattlePlayAgain(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.BattlePlayAgain);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAutoBattle(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.AutoBattle);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBattleSkill1(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.BattleSkill1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBattleSkill2(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.BattleSkill2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBox(IntPtr L)
	{
		// The Box getters behave the same way: no stack reads and one result.
		LuaScriptMgr.Push(L, Water.ModuleId.Box);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipBox(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.EquipBox);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTreasureBox(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.TreasureBox);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHallowBox(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.HallowBox);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSweep(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Sweep);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGettingStronger(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.GettingStronger);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFriend(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.Friend);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWorldTree(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ModuleId.WorldTree);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRiskBook(IntPtr L)
	{
		// Last member getter; a member added to the enum after this one needs a new getter and a
		// table entry before Lua can read it by name.
		LuaScriptMgr.Push(L, Water.ModuleId.RiskBook);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns 0 for a missing or non-numeric argument, and the cast truncates, so
		// 3.8 becomes 3. The unchecked enum cast then lets any int through, including values no
		// member defines.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.ModuleId o = (Water.ModuleId)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
