/*
 * Exposes the static members of Water.WaterGameConst to Lua scripts through the LuaInterface
 * binding layer. Register builds two tables and hands both to LuaScriptMgr.RegisterLib under the
 * Lua name "Water.WaterGameConst": one of callable methods and one of fields, each entry pairing a
 * Lua-visible name with a static callback in this class. Each callback follows the Lua C-function
 * contract. It reads its arguments from the stack of the state L, calls the matching C# member,
 * pushes any result and returns how many values it pushed. Most field getters push a literal
 * written into this class, while a few read or write live static fields of Water.WaterGameConst.
 * Register must run on a state before any script there can reach these members.
 */
using System;
using LuaInterface;

/// <summary>
/// Apart from the empty constructor, every member is static and works only through the Lua state
/// pointer L it is given, so the same callbacks serve any state that registered them and no
/// per-instance state exists.
/// </summary>
public class Water_WaterGameConstWrap
{
	/// <summary>
	/// The Type returned to Lua by GetClassType. It is computed once, when the class is first used,
	/// and nothing here reassigns it.
	/// </summary>
	private static Type classType = typeof(Water.WaterGameConst);

	/// <summary>
	/// No code in this class creates an instance. Register and every callback are reached
	/// statically.
	/// </summary>
	public Water_WaterGameConstWrap()
	{
	}

	/// <summary>
	/// The callbacks below are reachable from Lua only through the tables this method registers, so
	/// scripts see nothing of Water.WaterGameConst until it has run on their state. Each string in
	/// the tables is the key Lua code indexes. Changing a string renames the Lua API, while the C#
	/// member it forwards to stays the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Pairs of Lua name and wrapper. The names match the wrapped C# members, odd spellings
		// included, so Lua code must use them exactly as written. Two entries are not members of
		// Water.WaterGameConst: "New" routes to _CreateWater_WaterGameConst and "GetClassType"
		// returns the cached Type.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetStrByLanguage", Water_WaterGameConstWrap.GetStrByLanguage),
			new LuaMethod("GetNpcEnumByNpcID", Water_WaterGameConstWrap.GetNpcEnumByNpcID),
			new LuaMethod("IsSpecialItemIDCanBuyDirect", Water_WaterGameConstWrap.IsSpecialItemIDCanBuyDirect),
			new LuaMethod("GetpPropStrByConfigAndValue", Water_WaterGameConstWrap.GetpPropStrByConfigAndValue),
			new LuaMethod("GetpPropStrByTypeAndValue", Water_WaterGameConstWrap.GetpPropStrByTypeAndValue),
			new LuaMethod("GetSexString", Water_WaterGameConstWrap.GetSexString),
			new LuaMethod("ChangeTextColor", Water_WaterGameConstWrap.ChangeTextColor),
			new LuaMethod("ChangeTextSize", Water_WaterGameConstWrap.ChangeTextSize),
			new LuaMethod("checkItemCansell", Water_WaterGameConstWrap.checkItemCansell),
			new LuaMethod("checkItemInBagCanShowSell", Water_WaterGameConstWrap.checkItemInBagCanShowSell),
			new LuaMethod("checkItemCanCompose", Water_WaterGameConstWrap.checkItemCanCompose),
			new LuaMethod("checkItemCanBeCompose", Water_WaterGameConstWrap.checkItemCanBeCompose),
			new LuaMethod("checkItemCanUse", Water_WaterGameConstWrap.checkItemCanUse),
			new LuaMethod("checkItemShowCanUse", Water_WaterGameConstWrap.checkItemShowCanUse),
			new LuaMethod("checkItemUnShowInRewardWin", Water_WaterGameConstWrap.checkItemUnShowInRewardWin),
			new LuaMethod("checkItemClassSectionUnShowInRewardWin", Water_WaterGameConstWrap.checkItemClassSectionUnShowInRewardWin),
			new LuaMethod("checkItemEffectTypeIsSelectReward", Water_WaterGameConstWrap.checkItemEffectTypeIsSelectReward),
			new LuaMethod("checkItemIsPiece", Water_WaterGameConstWrap.checkItemIsPiece),
			new LuaMethod("checkItemIsCard", Water_WaterGameConstWrap.checkItemIsCard),
			new LuaMethod("checkPieceType", Water_WaterGameConstWrap.checkPieceType),
			new LuaMethod("GetSkilCostShow", Water_WaterGameConstWrap.GetSkilCostShow),
			new LuaMethod("GetTimeZoneStr", Water_WaterGameConstWrap.GetTimeZoneStr),
			new LuaMethod("GetServerUpdateDalayTime", Water_WaterGameConstWrap.GetServerUpdateDalayTime),
			new LuaMethod("GetIntProperty", Water_WaterGameConstWrap.GetIntProperty),
			new LuaMethod("GetPropertyNumByID", Water_WaterGameConstWrap.GetPropertyNumByID),
			new LuaMethod("GetSignMakeCostByNum", Water_WaterGameConstWrap.GetSignMakeCostByNum),
			new LuaMethod("GetPropertyValueById", Water_WaterGameConstWrap.GetPropertyValueById),
			new LuaMethod("GetPropertyValueByPropertyId", Water_WaterGameConstWrap.GetPropertyValueByPropertyId),
			new LuaMethod("GetRatioNumPercent", Water_WaterGameConstWrap.GetRatioNumPercent),
			new LuaMethod("GetGoldNumOderBackStr", Water_WaterGameConstWrap.GetGoldNumOderBackStr),
			new LuaMethod("GetNumberBitReplaceStr", Water_WaterGameConstWrap.GetNumberBitReplaceStr),
			new LuaMethod("GetGoldOderNum", Water_WaterGameConstWrap.GetGoldOderNum),
			new LuaMethod("GetColorTextStrByColorInt", Water_WaterGameConstWrap.GetColorTextStrByColorInt),
			new LuaMethod("BytesSizeSuffix", Water_WaterGameConstWrap.BytesSizeSuffix),
			new LuaMethod("GetColorNameByColorInt", Water_WaterGameConstWrap.GetColorNameByColorInt),
			new LuaMethod("GetFalseRedOrTrueGreenStr", Water_WaterGameConstWrap.GetFalseRedOrTrueGreenStr),
			new LuaMethod("GetColorStrByColorInt", Water_WaterGameConstWrap.GetColorStrByColorInt),
			new LuaMethod("ContrastGSColorShow", Water_WaterGameConstWrap.ContrastGSColorShow),
			new LuaMethod("SillIDToHeroID", Water_WaterGameConstWrap.SillIDToHeroID),
			new LuaMethod("CheckHeroIDIsRole", Water_WaterGameConstWrap.CheckHeroIDIsRole),
			new LuaMethod("GetHeroJobUrl", Water_WaterGameConstWrap.GetHeroJobUrl),
			new LuaMethod("ReplaceJopModelStr", Water_WaterGameConstWrap.ReplaceJopModelStr),
			new LuaMethod("GetEquipPosToHeroPart", Water_WaterGameConstWrap.GetEquipPosToHeroPart),
			new LuaMethod("ConvertFashionIdxToEquipPart", Water_WaterGameConstWrap.ConvertFashionIdxToEquipPart),
			new LuaMethod("ConvertEquipPartToFashionIdx", Water_WaterGameConstWrap.ConvertEquipPartToFashionIdx),
			new LuaMethod("GetDefaultHeroModelAssetName", Water_WaterGameConstWrap.GetDefaultHeroModelAssetName),
			new LuaMethod("GetDefaultHeroFashionAssetName", Water_WaterGameConstWrap.GetDefaultHeroFashionAssetName),
			new LuaMethod("GetHeroRoleFolderName", Water_WaterGameConstWrap.GetHeroRoleFolderName),
			new LuaMethod("GetHeroRoleFBXName", Water_WaterGameConstWrap.GetHeroRoleFBXName),
			new LuaMethod("SplitHeroModelNameWithGender", Water_WaterGameConstWrap.SplitHeroModelNameWithGender),
			new LuaMethod("GetHeroPartNameByPartId", Water_WaterGameConstWrap.GetHeroPartNameByPartId),
			new LuaMethod("IsPartIsFashionPart", Water_WaterGameConstWrap.IsPartIsFashionPart),
			new LuaMethod("GetTypeNameByTypeId", Water_WaterGameConstWrap.GetTypeNameByTypeId),
			new LuaMethod("getSkillIndex", Water_WaterGameConstWrap.getSkillIndex),
			new LuaMethod("getActiveNeedStar", Water_WaterGameConstWrap.getActiveNeedStar),
			new LuaMethod("GetHeroSlotColorPath", Water_WaterGameConstWrap.GetHeroSlotColorPath),
			new LuaMethod("GetEquipBaseByColorInt", Water_WaterGameConstWrap.GetEquipBaseByColorInt),
			new LuaMethod("GetSlotAniTriNameByAniEnum", Water_WaterGameConstWrap.GetSlotAniTriNameByAniEnum),
			new LuaMethod("GetLockStr", Water_WaterGameConstWrap.GetLockStr),
			new LuaMethod("GetPropIDByPropType", Water_WaterGameConstWrap.GetPropIDByPropType),
			new LuaMethod("getFinalPropTypeByPropType", Water_WaterGameConstWrap.getFinalPropTypeByPropType),
			new LuaMethod("getDPropTypeByFinalType", Water_WaterGameConstWrap.getDPropTypeByFinalType),
			new LuaMethod("getPPropTypeByFinalType", Water_WaterGameConstWrap.getPPropTypeByFinalType),
			new LuaMethod("showBuyGoldEntrance", Water_WaterGameConstWrap.showBuyGoldEntrance),
			new LuaMethod("showBuyDimondEntrance", Water_WaterGameConstWrap.showBuyDimondEntrance),
			new LuaMethod("PropTypeToInt", Water_WaterGameConstWrap.PropTypeToInt),
			new LuaMethod("GetItemPieceCurrencyNameByType", Water_WaterGameConstWrap.GetItemPieceCurrencyNameByType),
			new LuaMethod("GetItemBySellType", Water_WaterGameConstWrap.GetItemBySellType),
			new LuaMethod("New", Water_WaterGameConstWrap._CreateWater_WaterGameConst),
			new LuaMethod("GetClassType", Water_WaterGameConstWrap.GetClassType)
		};
		// Each field has a getter and, only where Lua may assign it, a setter. A null setter
		// leaves the field without a Lua write path. Six entries have setters: listenMaxDistance,
		// NoneSuitEquipSuitId, TreasureMaxAdv, TreasureEnhanceLimit, CoatMaxLevel and CoatMaxStar.
		// HeroMaxLevel reads a live static field but has no setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("listenMaxDistance", Water_WaterGameConstWrap.get_listenMaxDistance, Water_WaterGameConstWrap.set_listenMaxDistance),
			new LuaField("ServerIntDefault", Water_WaterGameConstWrap.get_ServerIntDefault, null),
			new LuaField("GameSeconds", Water_WaterGameConstWrap.get_GameSeconds, null),
			new LuaField("ItemClickPanelName", Water_WaterGameConstWrap.get_ItemClickPanelName, null),
			new LuaField("ImmediatelyEnterAnimatorTrigger", Water_WaterGameConstWrap.get_ImmediatelyEnterAnimatorTrigger, null),
			new LuaField("DefaultExitAnimatorTrigger", Water_WaterGameConstWrap.get_DefaultExitAnimatorTrigger, null),
			new LuaField("DefaultEnterAnimatorTrigger", Water_WaterGameConstWrap.get_DefaultEnterAnimatorTrigger, null),
			new LuaField("ImmediatelyEnterAnimationName", Water_WaterGameConstWrap.get_ImmediatelyEnterAnimationName, null),
			new LuaField("DefaultExitAnimationName", Water_WaterGameConstWrap.get_DefaultExitAnimationName, null),
			new LuaField("DefaultEnterAnimationName", Water_WaterGameConstWrap.get_DefaultEnterAnimationName, null),
			new LuaField("NoticePopUIDarkImgName", Water_WaterGameConstWrap.get_NoticePopUIDarkImgName, null),
			new LuaField("MainAnimatorName", Water_WaterGameConstWrap.get_MainAnimatorName, null),
			new LuaField("Skill_AllIn_ID", Water_WaterGameConstWrap.get_Skill_AllIn_ID, null),
			new LuaField("SceneMain_Camera", Water_WaterGameConstWrap.get_SceneMain_Camera, null),
			new LuaField("SceneMain_Root", Water_WaterGameConstWrap.get_SceneMain_Root, null),
			new LuaField("ServerUpdateDelayTimeNum", Water_WaterGameConstWrap.get_ServerUpdateDelayTimeNum, null),
			new LuaField("RatioBaseNum", Water_WaterGameConstWrap.get_RatioBaseNum, null),
			new LuaField("NumberSystemBit", Water_WaterGameConstWrap.get_NumberSystemBit, null),
			new LuaField("NumberSystemMillionBit", Water_WaterGameConstWrap.get_NumberSystemMillionBit, null),
			new LuaField("GoldNumberUnitChange", Water_WaterGameConstWrap.get_GoldNumberUnitChange, null),
			new LuaField("GoldNumberUnitMillionChange", Water_WaterGameConstWrap.get_GoldNumberUnitMillionChange, null),
			new LuaField("PressTipsConstTimeShort1", Water_WaterGameConstWrap.get_PressTipsConstTimeShort1, null),
			new LuaField("PressTipsConstTimeShort2", Water_WaterGameConstWrap.get_PressTipsConstTimeShort2, null),
			new LuaField("PressTipsConstTimeShort3", Water_WaterGameConstWrap.get_PressTipsConstTimeShort3, null),
			new LuaField("PressTipsConstTimeLong1", Water_WaterGameConstWrap.get_PressTipsConstTimeLong1, null),
			new LuaField("PressAtuoConstTime", Water_WaterGameConstWrap.get_PressAtuoConstTime, null),
			new LuaField("HeroSkillNumInOneGroup", Water_WaterGameConstWrap.get_HeroSkillNumInOneGroup, null),
			new LuaField("FgihtAttackClickGapTime", Water_WaterGameConstWrap.get_FgihtAttackClickGapTime, null),
			new LuaField("MaxHeroStarLayerLevel", Water_WaterGameConstWrap.get_MaxHeroStarLayerLevel, null),
			new LuaField("MaxEquipStarLevel", Water_WaterGameConstWrap.get_MaxEquipStarLevel, null),
			new LuaField("BattleRushBuffId", Water_WaterGameConstWrap.get_BattleRushBuffId, null),
			new LuaField("BattleDazeBuffId", Water_WaterGameConstWrap.get_BattleDazeBuffId, null),
			new LuaField("Skill_Jop1_WeaponName", Water_WaterGameConstWrap.get_Skill_Jop1_WeaponName, null),
			new LuaField("Skill_Jop0_WeaponName", Water_WaterGameConstWrap.get_Skill_Jop0_WeaponName, null),
			new LuaField("Man_Part_Body", Water_WaterGameConstWrap.get_Man_Part_Body, null),
			new LuaField("Man_Part_Hair", Water_WaterGameConstWrap.get_Man_Part_Hair, null),
			new LuaField("Man_Part_Jian", Water_WaterGameConstWrap.get_Man_Part_Jian, null),
			new LuaField("Man_Part_Leg", Water_WaterGameConstWrap.get_Man_Part_Leg, null),
			new LuaField("Man_Part_Qiang", Water_WaterGameConstWrap.get_Man_Part_Qiang, null),
			new LuaField("Man_Part_Shoulder", Water_WaterGameConstWrap.get_Man_Part_Shoulder, null),
			new LuaField("Woman_Part_Body", Water_WaterGameConstWrap.get_Woman_Part_Body, null),
			new LuaField("Woman_Part_Hair", Water_WaterGameConstWrap.get_Woman_Part_Hair, null),
			new LuaField("Woman_Part_Jian", Water_WaterGameConstWrap.get_Woman_Part_Jian, null),
			new LuaField("Woman_Part_Leg", Water_WaterGameConstWrap.get_Woman_Part_Leg, null),
			new LuaField("Woman_Part_Qiang", Water_WaterGameConstWrap.get_Woman_Part_Qiang, null),
			new LuaField("Woman_Part_Shoulder", Water_WaterGameConstWrap.get_Woman_Part_Shoulder, null),
			new LuaField("Default_Man_Part_Body", Water_WaterGameConstWrap.get_Default_Man_Part_Body, null),
			new LuaField("Default_Man_Part_Hair", Water_WaterGameConstWrap.get_Default_Man_Part_Hair, null),
			new LuaField("Default_Man_Part_Jian", Water_WaterGameConstWrap.get_Default_Man_Part_Jian, null),
			new LuaField("Default_Man_Part_Leg", Water_WaterGameConstWrap.get_Default_Man_Part_Leg, null),
			new LuaField("Default_Man_Part_Qiang", Water_WaterGameConstWrap.get_Default_Man_Part_Qiang, null),
			new LuaField("Default_Man_Part_Shoulder", Water_WaterGameConstWrap.get_Default_Man_Part_Shoulder, null),
			new LuaField("Default_Woman_Part_Body", Water_WaterGameConstWrap.get_Default_Woman_Part_Body, null),
			new LuaField("Default_Woman_Part_Hair", Water_WaterGameConstWrap.get_Default_Woman_Part_Hair, null),
			new LuaField("Default_Woman_Part_Jian", Water_WaterGameConstWrap.get_Default_Woman_Part_Jian, null),
			new LuaField("Default_Woman_Part_Leg", Water_WaterGameConstWrap.get_Default_Woman_Part_Leg, null),
			new LuaField("Default_Woman_Part_Qiang", Water_WaterGameConstWrap.get_Default_Woman_Part_Qiang, null),
			new LuaField("Default_Woman_Part_Shoulder", Water_WaterGameConstWrap.get_Default_Woman_Part_Shoulder, null),
			new LuaField("Default_Man_Fashion_Part_Body", Water_WaterGameConstWrap.get_Default_Man_Fashion_Part_Body, null),
			new LuaField("Default_Man_Fashion_Part_Hair", Water_WaterGameConstWrap.get_Default_Man_Fashion_Part_Hair, null),
			new LuaField("Default_Man_Fashion_Part_Jian", Water_WaterGameConstWrap.get_Default_Man_Fashion_Part_Jian, null),
			new LuaField("Default_Man_Fashion_Part_Leg", Water_WaterGameConstWrap.get_Default_Man_Fashion_Part_Leg, null),
			new LuaField("Default_Man_Fashion_Part_Qiang", Water_WaterGameConstWrap.get_Default_Man_Fashion_Part_Qiang, null),
			new LuaField("Default_Man_Fashion_Part_Shoulder", Water_WaterGameConstWrap.get_Default_Man_Fashion_Part_Shoulder, null),
			new LuaField("Default_Woman_Fashion_Part_Body", Water_WaterGameConstWrap.get_Default_Woman_Fashion_Part_Body, null),
			new LuaField("Default_Woman_Fashion_Part_Hair", Water_WaterGameConstWrap.get_Default_Woman_Fashion_Part_Hair, null),
			new LuaField("Default_Woman_Fashion_Part_Jian", Water_WaterGameConstWrap.get_Default_Woman_Fashion_Part_Jian, null),
			new LuaField("Default_Woman_Fashion_Part_Leg", Water_WaterGameConstWrap.get_Default_Woman_Fashion_Part_Leg, null),
			new LuaField("Default_Woman_Fashion_Part_Qiang", Water_WaterGameConstWrap.get_Default_Woman_Fashion_Part_Qiang, null),
			new LuaField("Default_Woman_Fashion_Part_Shoulder", Water_WaterGameConstWrap.get_Default_Woman_Fashion_Part_Shoulder, null),
			new LuaField("item_Cansell", Water_WaterGameConstWrap.get_item_Cansell, null),
			new LuaField("item_Is_Piece", Water_WaterGameConstWrap.get_item_Is_Piece, null),
			new LuaField("HeroSkillRequireFactorId", Water_WaterGameConstWrap.get_HeroSkillRequireFactorId, null),
			new LuaField("InvalidHeroUid", Water_WaterGameConstWrap.get_InvalidHeroUid, null),
			new LuaField("HeroStonesNum", Water_WaterGameConstWrap.get_HeroStonesNum, null),
			new LuaField("HeroSkillGroupNum_Role", Water_WaterGameConstWrap.get_HeroSkillGroupNum_Role, null),
			new LuaField("HeroSkillGroupNum", Water_WaterGameConstWrap.get_HeroSkillGroupNum, null),
			new LuaField("HeroShowSkillNum", Water_WaterGameConstWrap.get_HeroShowSkillNum, null),
			new LuaField("HeroAdvInit_Level", Water_WaterGameConstWrap.get_HeroAdvInit_Level, null),
			new LuaField("HeroStarInit_Level", Water_WaterGameConstWrap.get_HeroStarInit_Level, null),
			new LuaField("HeroInit_Level", Water_WaterGameConstWrap.get_HeroInit_Level, null),
			new LuaField("TreasureHeroMinQuality", Water_WaterGameConstWrap.get_TreasureHeroMinQuality, null),
			new LuaField("HeroSkillLvMax", Water_WaterGameConstWrap.get_HeroSkillLvMax, null),
			new LuaField("SameNameCardRef", Water_WaterGameConstWrap.get_SameNameCardRef, null),
			new LuaField("AddExpMaxUseNum", Water_WaterGameConstWrap.get_AddExpMaxUseNum, null),
			new LuaField("AddExpIntervals", Water_WaterGameConstWrap.get_AddExpIntervals, null),
			new LuaField("AddStarStoneIntervals", Water_WaterGameConstWrap.get_AddStarStoneIntervals, null),
			new LuaField("defaultTimes", Water_WaterGameConstWrap.get_defaultTimes, null),
			new LuaField("Animation_appear", Water_WaterGameConstWrap.get_Animation_appear, null),
			new LuaField("Animation_win", Water_WaterGameConstWrap.get_Animation_win, null),
			new LuaField("Animation_atk1", Water_WaterGameConstWrap.get_Animation_atk1, null),
			new LuaField("Animation_atk2", Water_WaterGameConstWrap.get_Animation_atk2, null),
			new LuaField("Animation_atk3", Water_WaterGameConstWrap.get_Animation_atk3, null),
			new LuaField("Animation_atk4", Water_WaterGameConstWrap.get_Animation_atk4, null),
			new LuaField("Animation_atk5", Water_WaterGameConstWrap.get_Animation_atk5, null),
			new LuaField("Animation_die", Water_WaterGameConstWrap.get_Animation_die, null),
			new LuaField("Animation_idle", Water_WaterGameConstWrap.get_Animation_idle, null),
			new LuaField("Animation_run", Water_WaterGameConstWrap.get_Animation_run, null),
			new LuaField("Animation_Fight_idle", Water_WaterGameConstWrap.get_Animation_Fight_idle, null),
			new LuaField("Animation_Fight_run", Water_WaterGameConstWrap.get_Animation_Fight_run, null),
			new LuaField("Animation_City_idle", Water_WaterGameConstWrap.get_Animation_City_idle, null),
			new LuaField("Animation_City_run", Water_WaterGameConstWrap.get_Animation_City_run, null),
			new LuaField("Animation_atk1_1", Water_WaterGameConstWrap.get_Animation_atk1_1, null),
			new LuaField("Animation_Npc_Action", Water_WaterGameConstWrap.get_Animation_Npc_Action, null),
			new LuaField("HeroStarsForSkill1PropId", Water_WaterGameConstWrap.get_HeroStarsForSkill1PropId, null),
			new LuaField("HeroStarsForSkill2PropId", Water_WaterGameConstWrap.get_HeroStarsForSkill2PropId, null),
			new LuaField("HeroStarsForPassivePropId", Water_WaterGameConstWrap.get_HeroStarsForPassivePropId, null),
			new LuaField("NoneSuitEquipSuitId", Water_WaterGameConstWrap.get_NoneSuitEquipSuitId, Water_WaterGameConstWrap.set_NoneSuitEquipSuitId),
			new LuaField("VersionEquipMaxStar", Water_WaterGameConstWrap.get_VersionEquipMaxStar, null),
			new LuaField("VersionEquipMaxAdv", Water_WaterGameConstWrap.get_VersionEquipMaxAdv, null),
			new LuaField("GeneralEquipMaxCount", Water_WaterGameConstWrap.get_GeneralEquipMaxCount, null),
			new LuaField("GetEquipIdConstForPos1", Water_WaterGameConstWrap.get_GetEquipIdConstForPos1, null),
			new LuaField("GetEquipIdConstForPos2", Water_WaterGameConstWrap.get_GetEquipIdConstForPos2, null),
			new LuaField("GetEquipIdConstForPos3", Water_WaterGameConstWrap.get_GetEquipIdConstForPos3, null),
			new LuaField("GetEquipIdConstForPos4", Water_WaterGameConstWrap.get_GetEquipIdConstForPos4, null),
			new LuaField("GetEquipIdConstForPos5", Water_WaterGameConstWrap.get_GetEquipIdConstForPos5, null),
			new LuaField("GetEquipIdConstForPos6", Water_WaterGameConstWrap.get_GetEquipIdConstForPos6, null),
			new LuaField("partnerCount", Water_WaterGameConstWrap.get_partnerCount, null),
			new LuaField("gemSlotCount", Water_WaterGameConstWrap.get_gemSlotCount, null),
			new LuaField("FocusFireSkillID", Water_WaterGameConstWrap.get_FocusFireSkillID, null),
			new LuaField("dmgP", Water_WaterGameConstWrap.get_dmgP, null),
			new LuaField("dmgD", Water_WaterGameConstWrap.get_dmgD, null),
			new LuaField("buff", Water_WaterGameConstWrap.get_buff, null),
			new LuaField("buffdmgP", Water_WaterGameConstWrap.get_buffdmgP, null),
			new LuaField("buffdmgD", Water_WaterGameConstWrap.get_buffdmgD, null),
			new LuaField("s", Water_WaterGameConstWrap.get_s, null),
			new LuaField("i", Water_WaterGameConstWrap.get_i, null),
			new LuaField("f", Water_WaterGameConstWrap.get_f, null),
			new LuaField("p", Water_WaterGameConstWrap.get_p, null),
			new LuaField("EvtShowItemGetView", Water_WaterGameConstWrap.get_EvtShowItemGetView, null),
			new LuaField("ProgressFullSpeed", Water_WaterGameConstWrap.get_ProgressFullSpeed, null),
			new LuaField("ProgressBackSpeed", Water_WaterGameConstWrap.get_ProgressBackSpeed, null),
			new LuaField("SlotGemCount", Water_WaterGameConstWrap.get_SlotGemCount, null),
			new LuaField("PropIdEquipPos0ValidGemType", Water_WaterGameConstWrap.get_PropIdEquipPos0ValidGemType, null),
			new LuaField("PropIdEquipPos1ValidGemType", Water_WaterGameConstWrap.get_PropIdEquipPos1ValidGemType, null),
			new LuaField("PropIdEquipPos2ValidGemType", Water_WaterGameConstWrap.get_PropIdEquipPos2ValidGemType, null),
			new LuaField("PropIdEquipPos3ValidGemType", Water_WaterGameConstWrap.get_PropIdEquipPos3ValidGemType, null),
			new LuaField("PropIdEquipPos4ValidGemType", Water_WaterGameConstWrap.get_PropIdEquipPos4ValidGemType, null),
			new LuaField("PropIdEquipPos5ValidGemType", Water_WaterGameConstWrap.get_PropIdEquipPos5ValidGemType, null),
			new LuaField("TreasureMaxAdv", Water_WaterGameConstWrap.get_TreasureMaxAdv, Water_WaterGameConstWrap.set_TreasureMaxAdv),
			new LuaField("TreasureEnhanceLimit", Water_WaterGameConstWrap.get_TreasureEnhanceLimit, Water_WaterGameConstWrap.set_TreasureEnhanceLimit),
			new LuaField("CoatMaxLevel", Water_WaterGameConstWrap.get_CoatMaxLevel, Water_WaterGameConstWrap.set_CoatMaxLevel),
			new LuaField("CoatMaxStar", Water_WaterGameConstWrap.get_CoatMaxStar, Water_WaterGameConstWrap.set_CoatMaxStar),
			new LuaField("HeroMaxLevel", Water_WaterGameConstWrap.get_HeroMaxLevel, null)
		};
		// Publishes both tables under the dotted name "Water.WaterGameConst", passing the wrapped
		// type and typeof(object) as the base-type argument. Lua scripts reach every method and
		// field above through that name.
		LuaScriptMgr.RegisterLib(L, "Water.WaterGameConst", typeof(Water.WaterGameConst), methods, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as one that native Lua code calls back into, with
	/// LuaCSFunction as the delegate type. Every callback in this class carries the same attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_WaterGameConst(IntPtr L)
	{
		LuaDLL.lua_gettop(L);
		// Construction is accepted only with zero Lua arguments. Water.WaterGameConst.New() builds
		// an instance, while New(x) with any argument falls through to the error below.
		if (LuaDLL.lua_gettop(L) == 0)
		{
			Water.WaterGameConst o = new Water.WaterGameConst();
			// Pushes the new instance as an object reference for Lua to hold. Returning 1 tells
			// Lua that exactly one value is left on the stack as the result.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// luaL_error raises a Lua error carrying this message. The return 0 that follows only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.WaterGameConst.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Lua receives the System.Type of Water.WaterGameConst itself, not an instance, and the
		// same cached object on every call.
		LuaScriptMgr.Push(L, Water_WaterGameConstWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_listenMaxDistance(IntPtr L)
	{
		// Reads the live static field rather than a literal. A write made through
		// set_listenMaxDistance, or by C# code, is seen by the next read from Lua.
		LuaScriptMgr.Push(L, Water.WaterGameConst.listenMaxDistance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ServerIntDefault(IntPtr L)
	{
		// The getters from here on push literals written directly into this class rather than
		// reading Water.WaterGameConst. What Lua sees is exactly the value on this line, -1 in
		// this case.
		LuaScriptMgr.Push(L, -1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GameSeconds(IntPtr L)
	{
		// A float literal, 1f, pushed through the float overload of Push. It reaches Lua as a
		// number.
		LuaScriptMgr.Push(L, 1f);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemClickPanelName(IntPtr L)
	{
		// Pushed exactly as written. Lua code comparing against it, such as looking up a child
		// named click_panel, must match case and underscores.
		LuaScriptMgr.Push(L, "click_panel");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ImmediatelyEnterAnimatorTrigger(IntPtr L)
	{
		// The three trigger getters push short names, and the three animation-name getters below
		// push related names with a CpmSpring prefix. Suoxiao pairs with CpmSpringSuoxiao, Fangda
		// pairs with CpmSpringFangda, and ShowNow instead pairs with CpmSpringShowImmediately, not
		// CpmSpringShowNow.
		LuaScriptMgr.Push(L, "ShowNow");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DefaultExitAnimatorTrigger(IntPtr L)
	{
		LuaScriptMgr.Push(L, "Suoxiao");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DefaultEnterAnimatorTrigger(IntPtr L)
	{
		LuaScriptMgr.Push(L, "Fangda");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ImmediatelyEnterAnimationName(IntPtr L)
	{
		// Differs from its trigger counterpart ShowNow in more than the prefix, so the two names
		// cannot be derived from each other by string concatenation.
		LuaScriptMgr.Push(L, "CpmSpringShowImmediately");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DefaultExitAnimationName(IntPtr L)
	{
		LuaScriptMgr.Push(L, "CpmSpringSuoxiao");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DefaultEnterAnimationName(IntPtr L)
	{
		LuaScriptMgr.Push(L, "CpmSpringFangda");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NoticePopUIDarkImgName(IntPtr L)
	{
		// darkbg_img and mainanimator_panel in the next getter are plain lowercase strings, while
		// the SceneMain getters below keep mixed case.
		LuaScriptMgr.Push(L, "darkbg_img");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MainAnimatorName(IntPtr L)
	{
		LuaScriptMgr.Push(L, "mainanimator_panel");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Skill_AllIn_ID(IntPtr L)
	{
		// Integer ID 1000001. It is unrelated in value to FocusFireSkillID (1111101), which is a
		// separate getter further down.
		LuaScriptMgr.Push(L, 1000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SceneMain_Camera(IntPtr L)
	{
		// SceneMain_Camera and SceneMain_Root push strings identical to their own Lua field names,
		// so the field name and its value coincide.
		LuaScriptMgr.Push(L, "SceneMain_Camera");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SceneMain_Root(IntPtr L)
	{
		LuaScriptMgr.Push(L, "SceneMain_Root");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ServerUpdateDelayTimeNum(IntPtr L)
	{
		// An int constant, 14400. GetServerUpdateDalayTime further down returns a WaterDateTime
		// object instead, and this class does not tie the two together.
		LuaScriptMgr.Push(L, 14400);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RatioBaseNum(IntPtr L)
	{
		// Integer 10000, ten times NumberSystemBit. Division in Lua does not truncate, so 2500 /
		// 10000 yields 0.25.
		LuaScriptMgr.Push(L, 10000);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NumberSystemBit(IntPtr L)
	{
		// NumberSystemMillionBit in the next getter is this value squared: 1000 × 1000 = 1000000.
		LuaScriptMgr.Push(L, 1000);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NumberSystemMillionBit(IntPtr L)
	{
		LuaScriptMgr.Push(L, 1000000);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GoldNumberUnitChange(IntPtr L)
	{
		// Equal to NumberSystemMillionBit (1000000), though it is an independent literal.
		LuaScriptMgr.Push(L, 1000000);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GoldNumberUnitMillionChange(IntPtr L)
	{
		// Ten times GoldNumberUnitChange: 10 × 1000000 = 10000000, well inside the int range.
		LuaScriptMgr.Push(L, 10000000);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PressTipsConstTimeShort1(IntPtr L)
	{
		// All five press timing getters, the three Short ones, Long1 and PressAtuoConstTime, push
		// the same float 0.05f. Each is an independent literal, so editing one leaves the others
		// at 0.05f.
		LuaScriptMgr.Push(L, 0.05f);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PressTipsConstTimeShort2(IntPtr L)
	{
		LuaScriptMgr.Push(L, 0.05f);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PressTipsConstTimeShort3(IntPtr L)
	{
		LuaScriptMgr.Push(L, 0.05f);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PressTipsConstTimeLong1(IntPtr L)
	{
		LuaScriptMgr.Push(L, 0.05f);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PressAtuoConstTime(IntPtr L)
	{
		LuaScriptMgr.Push(L, 0.05f);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroSkillNumInOneGroup(IntPtr L)
	{
		// Value 4. HeroStonesNum, HeroShowSkillNum, gemSlotCount and SlotGemCount also push 4,
		// each as its own literal, so equal values do not mean shared storage.
		LuaScriptMgr.Push(L, 4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FgihtAttackClickGapTime(IntPtr L)
	{
		// 0.2f, the same float as AddStarStoneIntervals further down, again as a separate literal.
		LuaScriptMgr.Push(L, 0.2f);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxHeroStarLayerLevel(IntPtr L)
	{
		// Integer 5. TreasureHeroMinQuality and partnerCount also push 5 independently.
		LuaScriptMgr.Push(L, 5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxEquipStarLevel(IntPtr L)
	{
		// 30, matching VersionEquipMaxStar further down. The two getters are not linked.
		LuaScriptMgr.Push(L, 30);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BattleRushBuffId(IntPtr L)
	{
		// BattleRushBuffId is 9 and BattleDazeBuffId in the next getter is 10: adjacent IDs
		// returned as plain ints.
		LuaScriptMgr.Push(L, 9);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BattleDazeBuffId(IntPtr L)
	{
		LuaScriptMgr.Push(L, 10);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Skill_Jop1_WeaponName(IntPtr L)
	{
		// Jop1 maps to Qiang and Jop0, in the next getter, maps to Jian. These are the same slot
		// suffixes that appear in the part names below, for example PC_Man_Qiang and PC_Man_Jian.
		LuaScriptMgr.Push(L, "Qiang");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Skill_Jop0_WeaponName(IntPtr L)
	{
		LuaScriptMgr.Push(L, "Jian");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Man_Part_Body(IntPtr L)
	{
		// Part names follow PC_<Man|Woman>_<slot>. The Default_ getters append 01 (PC_Man_Body01)
		// and the Default_..._Fashion getters append 20 (PC_Man_Body20), so the three name
		// families differ only in that suffix.
		LuaScriptMgr.Push(L, "PC_Man_Body");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Man_Part_Hair(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Hair");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Man_Part_Jian(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Jian");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Man_Part_Leg(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Leg");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Man_Part_Qiang(IntPtr L)
	{
		// PC_Man_Qiang ends with the Skill_Jop1_WeaponName value, Qiang, so appending that value
		// to PC_Man_ yields this string.
		LuaScriptMgr.Push(L, "PC_Man_Qiang");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Man_Part_Shoulder(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Shoulder");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Woman_Part_Body(IntPtr L)
	{
		// Woman names mirror the Man names with only the gender segment changed: PC_Man_Leg
		// becomes PC_Woman_Leg.
		LuaScriptMgr.Push(L, "PC_Woman_Body");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Woman_Part_Hair(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Hair");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Woman_Part_Jian(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Jian");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Woman_Part_Leg(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Leg");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Woman_Part_Qiang(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Qiang");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Woman_Part_Shoulder(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Shoulder");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Man_Part_Body(IntPtr L)
	{
		// The base name plus 01: PC_Man_Body + 01 = PC_Man_Body01.
		LuaScriptMgr.Push(L, "PC_Man_Body01");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Man_Part_Hair(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Hair01");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Man_Part_Jian(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Jian01");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Man_Part_Leg(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Leg01");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Man_Part_Qiang(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Qiang01");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Man_Part_Shoulder(IntPtr L)
	{
		// Unlike the other five default parts, shoulder pushes string.Empty rather than a name
		// ending in 01. The fashion default for shoulder does push PC_Man_Shoulder20.
		LuaScriptMgr.Push(L, string.Empty);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Woman_Part_Body(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Body01");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Woman_Part_Hair(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Hair01");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Woman_Part_Jian(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Jian01");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Woman_Part_Leg(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Leg01");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Woman_Part_Qiang(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Qiang01");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Woman_Part_Shoulder(IntPtr L)
	{
		// Same pattern as the man's shoulder default: an empty string here, while
		// Default_Woman_Fashion_Part_Shoulder pushes PC_Woman_Shoulder20.
		LuaScriptMgr.Push(L, string.Empty);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Man_Fashion_Part_Body(IntPtr L)
	{
		// The fashion defaults use suffix 20 for all six slots, shoulder included, so every one of
		// them pushes a non-empty name.
		LuaScriptMgr.Push(L, "PC_Man_Body20");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Man_Fashion_Part_Hair(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Hair20");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Man_Fashion_Part_Jian(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Jian20");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Man_Fashion_Part_Leg(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Leg20");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Man_Fashion_Part_Qiang(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Qiang20");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Man_Fashion_Part_Shoulder(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Shoulder20");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Woman_Fashion_Part_Body(IntPtr L)
	{
		// Woman fashion names match the man fashion names with the gender segment swapped:
		// PC_Man_Body20 becomes PC_Woman_Body20.
		LuaScriptMgr.Push(L, "PC_Woman_Body20");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Woman_Fashion_Part_Hair(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Hair20");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Woman_Fashion_Part_Jian(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Jian20");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Woman_Fashion_Part_Leg(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Leg20");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Woman_Fashion_Part_Qiang(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Qiang20");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default_Woman_Fashion_Part_Shoulder(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Shoulder20");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_item_Cansell(IntPtr L)
	{
		// item_Cansell and item_Is_Piece in the next getter both push 1, each as a separate
		// literal.
		LuaScriptMgr.Push(L, 1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_item_Is_Piece(IntPtr L)
	{
		LuaScriptMgr.Push(L, 1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroSkillRequireFactorId(IntPtr L)
	{
		// Integer 1400, pushed as a plain number with no link to any table lookup in this class.
		LuaScriptMgr.Push(L, 1400);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InvalidHeroUid(IntPtr L)
	{
		// 0 is pushed as the invalid hero uid value, so Lua comparisons treat a uid equal to 0 as
		// matching this constant.
		LuaScriptMgr.Push(L, 0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroStonesNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroSkillGroupNum_Role(IntPtr L)
	{
		// The _Role variant is 2, while HeroSkillGroupNum in the next getter is 1.
		LuaScriptMgr.Push(L, 2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroSkillGroupNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, 1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroShowSkillNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroAdvInit_Level(IntPtr L)
	{
		// HeroAdvInit_Level and HeroStarInit_Level in the next getter both start at 0, while
		// HeroInit_Level starts at 1.
		LuaScriptMgr.Push(L, 0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroStarInit_Level(IntPtr L)
	{
		LuaScriptMgr.Push(L, 0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroInit_Level(IntPtr L)
	{
		LuaScriptMgr.Push(L, 1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TreasureHeroMinQuality(IntPtr L)
	{
		LuaScriptMgr.Push(L, 5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroSkillLvMax(IntPtr L)
	{
		// Integer 100.
		LuaScriptMgr.Push(L, 100);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SameNameCardRef(IntPtr L)
	{
		// 999999 fits easily in an int and reaches Lua as an exact number.
		LuaScriptMgr.Push(L, 999999);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AddExpMaxUseNum(IntPtr L)
	{
		// 30 as an int. AddExpIntervals in the next getter is a float, 0.5f.
		LuaScriptMgr.Push(L, 30);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AddExpIntervals(IntPtr L)
	{
		LuaScriptMgr.Push(L, 0.5f);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AddStarStoneIntervals(IntPtr L)
	{
		// 0.2f, equal to FgihtAttackClickGapTime but independent of it.
		LuaScriptMgr.Push(L, 0.2f);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defaultTimes(IntPtr L)
	{
		// Pushed as the float 20f, not the int 20. Both reach Lua as the number 20.
		LuaScriptMgr.Push(L, 20f);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_appear(IntPtr L)
	{
		// Animation names are plain lowercase clip strings pushed exactly as written.
		LuaScriptMgr.Push(L, "appear");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_win(IntPtr L)
	{
		LuaScriptMgr.Push(L, "win");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_atk1(IntPtr L)
	{
		// Animation_atk1 pushes atk1_1, the same string as Animation_atk1_1 further down.
		// Animation_atk2 through Animation_atk5 push atk1_2 through atk1_5, so field atkN holds
		// atk1_N.
		LuaScriptMgr.Push(L, "atk1_1");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_atk2(IntPtr L)
	{
		LuaScriptMgr.Push(L, "atk1_2");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_atk3(IntPtr L)
	{
		LuaScriptMgr.Push(L, "atk1_3");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_atk4(IntPtr L)
	{
		LuaScriptMgr.Push(L, "atk1_4");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_atk5(IntPtr L)
	{
		LuaScriptMgr.Push(L, "atk1_5");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_die(IntPtr L)
	{
		LuaScriptMgr.Push(L, "die");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_idle(IntPtr L)
	{
		// The three idle and run variants differ by suffix: the plain getters push idle and run,
		// the Fight getters push idle2 and run2, and the City getters push idle1 and run1.
		LuaScriptMgr.Push(L, "idle");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_run(IntPtr L)
	{
		LuaScriptMgr.Push(L, "run");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_Fight_idle(IntPtr L)
	{
		LuaScriptMgr.Push(L, "idle2");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_Fight_run(IntPtr L)
	{
		LuaScriptMgr.Push(L, "run2");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_City_idle(IntPtr L)
	{
		LuaScriptMgr.Push(L, "idle1");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_City_run(IntPtr L)
	{
		LuaScriptMgr.Push(L, "run1");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_atk1_1(IntPtr L)
	{
		// Duplicates the value of Animation_atk1. Both fields return atk1_1.
		LuaScriptMgr.Push(L, "atk1_1");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Animation_Npc_Action(IntPtr L)
	{
		// idleaction is a single lowercase word with no separator.
		LuaScriptMgr.Push(L, "idleaction");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroStarsForSkill1PropId(IntPtr L)
	{
		// Skill1, Skill2 and Passive use the consecutive IDs 3000, 3001 and 3002.
		LuaScriptMgr.Push(L, 3000);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroStarsForSkill2PropId(IntPtr L)
	{
		LuaScriptMgr.Push(L, 3001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroStarsForPassivePropId(IntPtr L)
	{
		LuaScriptMgr.Push(L, 3002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NoneSuitEquipSuitId(IntPtr L)
	{
		// Reads the live static field, so a Lua assignment through set_NoneSuitEquipSuitId is
		// visible here and to C#.
		LuaScriptMgr.Push(L, Water.WaterGameConst.NoneSuitEquipSuitId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VersionEquipMaxStar(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VersionEquipMaxAdv(IntPtr L)
	{
		// Integer 16.
		LuaScriptMgr.Push(L, 16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GeneralEquipMaxCount(IntPtr L)
	{
		// 6, equal to the number of GetEquipIdConstForPos getters (Pos1 to Pos6) and of
		// PropIdEquipPos ValidGemType getters (Pos0 to Pos5) below.
		LuaScriptMgr.Push(L, 6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetEquipIdConstForPos1(IntPtr L)
	{
		// Pos1 to Pos4 push the consecutive IDs 29900002 to 29900005, so Pos n maps to 29900000 +
		// n + 1, for example Pos3 maps to 29900004. Pos5 and Pos6 switch to a different range.
		LuaScriptMgr.Push(L, 29900002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetEquipIdConstForPos2(IntPtr L)
	{
		LuaScriptMgr.Push(L, 29900003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetEquipIdConstForPos3(IntPtr L)
	{
		LuaScriptMgr.Push(L, 29900004);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetEquipIdConstForPos4(IntPtr L)
	{
		LuaScriptMgr.Push(L, 29900005);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetEquipIdConstForPos5(IntPtr L)
	{
		// Pos5 and Pos6 push 10610001 and 10610002, outside the 299000xx sequence used by Pos1 to
		// Pos4.
		LuaScriptMgr.Push(L, 10610001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetEquipIdConstForPos6(IntPtr L)
	{
		LuaScriptMgr.Push(L, 10610002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_partnerCount(IntPtr L)
	{
		// Integer 5.
		LuaScriptMgr.Push(L, 5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gemSlotCount(IntPtr L)
	{
		// 4, the same as SlotGemCount further down, as a separate literal.
		LuaScriptMgr.Push(L, 4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FocusFireSkillID(IntPtr L)
	{
		// Integer 1111101.
		LuaScriptMgr.Push(L, 1111101);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dmgP(IntPtr L)
	{
		// dmgP, dmgD, buff, buffdmgP and buffdmgD each push a string identical to their own field
		// name.
		LuaScriptMgr.Push(L, "dmgP");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, "dmgD");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buff(IntPtr L)
	{
		LuaScriptMgr.Push(L, "buff");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buffdmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, "buffdmgP");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buffdmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, "buffdmgD");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_s(IntPtr L)
	{
		// s pushes a one-character string, while i, f and p below pass char literals. The Push
		// overload each one binds to decides the Lua type it receives, so s and the other three
		// may not compare equal to the same kind of value.
		LuaScriptMgr.Push(L, "s");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_i(IntPtr L)
	{
		// A char literal, not a string. Compare get_s above.
		LuaScriptMgr.Push(L, 'i');
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_f(IntPtr L)
	{
		LuaScriptMgr.Push(L, 'f');
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_p(IntPtr L)
	{
		LuaScriptMgr.Push(L, 'p');
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EvtShowItemGetView(IntPtr L)
	{
		// Pushes a string equal to the field name EvtShowItemGetView.
		LuaScriptMgr.Push(L, "EvtShowItemGetView");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProgressFullSpeed(IntPtr L)
	{
		// 0.25f as a float.
		LuaScriptMgr.Push(L, 0.25f);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProgressBackSpeed(IntPtr L)
	{
		// 1E-06f is 0.000001, far smaller than ProgressFullSpeed (0.25f).
		LuaScriptMgr.Push(L, 1E-06f);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SlotGemCount(IntPtr L)
	{
		// 4, the same value as gemSlotCount.
		LuaScriptMgr.Push(L, 4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PropIdEquipPos0ValidGemType(IntPtr L)
	{
		// Pos0 to Pos5 push 2008 to 2013 in order, so Pos n maps to 2008 + n, for example Pos3
		// maps to 2011.
		LuaScriptMgr.Push(L, 2008);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PropIdEquipPos1ValidGemType(IntPtr L)
	{
		LuaScriptMgr.Push(L, 2009);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PropIdEquipPos2ValidGemType(IntPtr L)
	{
		LuaScriptMgr.Push(L, 2010);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PropIdEquipPos3ValidGemType(IntPtr L)
	{
		LuaScriptMgr.Push(L, 2011);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PropIdEquipPos4ValidGemType(IntPtr L)
	{
		LuaScriptMgr.Push(L, 2012);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PropIdEquipPos5ValidGemType(IntPtr L)
	{
		LuaScriptMgr.Push(L, 2013);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TreasureMaxAdv(IntPtr L)
	{
		// This getter and the next four read live static fields of Water.WaterGameConst. The
		// Treasure and Coat fields also have setters, so values written from Lua show up here.
		// HeroMaxLevel is read live but has no setter.
		LuaScriptMgr.Push(L, Water.WaterGameConst.TreasureMaxAdv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TreasureEnhanceLimit(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.WaterGameConst.TreasureEnhanceLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CoatMaxLevel(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.WaterGameConst.CoatMaxLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CoatMaxStar(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.WaterGameConst.CoatMaxStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroMaxLevel(IntPtr L)
	{
		// Live read with no matching setter in the field table.
		LuaScriptMgr.Push(L, Water.WaterGameConst.HeroMaxLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_listenMaxDistance(IntPtr L)
	{
		// The new value is taken from stack slot 3, and slots 1 and 2 are not read. The double
		// from Lua is narrowed to float, so precision beyond float is lost. Returning 0 pushes
		// nothing back.
		Water.WaterGameConst.listenMaxDistance = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NoneSuitEquipSuitId(IntPtr L)
	{
		// The (int) cast truncates toward zero, so 12.7 becomes 12 and -3.5 becomes -3. The value
		// is stored with no range check in this method.
		Water.WaterGameConst.NoneSuitEquipSuitId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TreasureMaxAdv(IntPtr L)
	{
		// Same slot-3 read and truncating cast as the other int setters. A Lua write of 5.9 stores
		// 5.
		Water.WaterGameConst.TreasureMaxAdv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TreasureEnhanceLimit(IntPtr L)
	{
		// Writes the static field directly. get_TreasureEnhanceLimit reads the same field, so the
		// next Lua read returns the truncated value.
		Water.WaterGameConst.TreasureEnhanceLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CoatMaxLevel(IntPtr L)
	{
		// Integer setter with the slot-3 convention shared by the setters above.
		Water.WaterGameConst.CoatMaxLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CoatMaxStar(IntPtr L)
	{
		// The last setter. Like the others, it stores the truncated integer and returns 0 results.
		Water.WaterGameConst.CoatMaxStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStrByLanguage(IntPtr L)
	{
		// Every method wrapper from here on has the same shape: it checks the argument count,
		// reads each argument by its 1-based stack position, calls the same-named static on
		// Water.WaterGameConst, pushes the result and returns 1, or 0 when nothing is pushed. Here
		// the single argument is read as a Lua string.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string key = LuaScriptMgr.GetLuaString(L, 1);
		string str = Water.WaterGameConst.GetStrByLanguage(key);
		LuaScriptMgr.Push(L, str);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNpcEnumByNpcID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The (int) cast truncates the Lua number toward zero, so 1001.9 arrives as 1001. The same
		// applies to every int argument below.
		int npcID = (int)LuaScriptMgr.GetNumber(L, 1);
		Water.NpcID npcEnumByNpcID = Water.WaterGameConst.GetNpcEnumByNpcID(npcID);
		// Pushes the NpcID enum value that the C# lookup returns, not the int that was passed in.
		LuaScriptMgr.Push(L, npcEnumByNpcID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsSpecialItemIDCanBuyDirect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int id = (int)LuaScriptMgr.GetNumber(L, 1);
		// Forwards the truncated id and pushes the bool that the C# check returns.
		bool result = Water.WaterGameConst.IsSpecialItemIDCanBuyDirect(id);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetpPropStrByConfigAndValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Fetches the object in slot 1 as a PropConfigData and casts it. An object of another type
		// fails the cast with an InvalidCastException before the C# method runs.
		Water.Config.PropConfigData propConfig = (Water.Config.PropConfigData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.PropConfigData));
		int value = (int)LuaScriptMgr.GetNumber(L, 2);
		string pPropStrByConfigAndValue = Water.WaterGameConst.GetpPropStrByConfigAndValue(propConfig, value);
		LuaScriptMgr.Push(L, pPropStrByConfigAndValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetpPropStrByTypeAndValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Argument order is type first, then id. Swapping them in Lua passes each value into the
		// other's parameter without any error.
		int iType = (int)LuaScriptMgr.GetNumber(L, 1);
		int id = (int)LuaScriptMgr.GetNumber(L, 2);
		string pPropStrByTypeAndValue = Water.WaterGameConst.GetpPropStrByTypeAndValue(iType, id);
		LuaScriptMgr.Push(L, pPropStrByTypeAndValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSexString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The string is passed straight through, and the string result is pushed back.
		string strPassback = LuaScriptMgr.GetLuaString(L, 1);
		string sexString = Water.WaterGameConst.GetSexString(strPassback);
		LuaScriptMgr.Push(L, sexString);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeTextColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Enum parameters are fetched as .NET objects with GetNetObject and then unboxed, unlike
		// int parameters read with GetNumber. Unboxing a null result throws a
		// NullReferenceException.
		Water.TextColorType type = (Water.TextColorType)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.TextColorType));
		string text = LuaScriptMgr.GetLuaString(L, 2);
		// The third argument is read as a bool and forwarded as the flag parameter.
		bool flag = LuaScriptMgr.GetBoolean(L, 3);
		string coloredText = Water.WaterGameConst.ChangeTextColor(type, text, flag);
		LuaScriptMgr.Push(L, coloredText);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeTextSize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Size comes first and text second, the reverse of GetColorTextStrByColorInt, which takes
		// the string first.
		int nSize = (int)LuaScriptMgr.GetNumber(L, 1);
		string txt = LuaScriptMgr.GetLuaString(L, 2);
		string sizedText = Water.WaterGameConst.ChangeTextSize(nSize, txt);
		LuaScriptMgr.Push(L, sizedText);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkItemCansell(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Reads slot 1 as a Water.Config.ItemData and pushes the bool that the C# predicate
		// returns. The next eight ItemData predicates read their argument in the same way.
		Water.Config.ItemData itemData = (Water.Config.ItemData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.ItemData));
		bool result = Water.WaterGameConst.checkItemCansell(itemData);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkItemInBagCanShowSell(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Config.ItemData itemData = (Water.Config.ItemData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.ItemData));
		bool result = Water.WaterGameConst.checkItemInBagCanShowSell(itemData);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkItemCanCompose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Config.ItemData itemData = (Water.Config.ItemData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.ItemData));
		bool result = Water.WaterGameConst.checkItemCanCompose(itemData);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkItemCanBeCompose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Config.ItemData itemData = (Water.Config.ItemData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.ItemData));
		// Same ItemData read as checkItemCanCompose, but forwarded to the separate
		// checkItemCanBeCompose.
		bool result = Water.WaterGameConst.checkItemCanBeCompose(itemData);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkItemCanUse(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Config.ItemData itemData = (Water.Config.ItemData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.ItemData));
		bool result = Water.WaterGameConst.checkItemCanUse(itemData);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkItemShowCanUse(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Config.ItemData itemData = (Water.Config.ItemData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.ItemData));
		// Forwards to checkItemShowCanUse, a member distinct from checkItemCanUse above, although
		// both take the same ItemData.
		bool result = Water.WaterGameConst.checkItemShowCanUse(itemData);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkItemUnShowInRewardWin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Config.ItemData itemData = (Water.Config.ItemData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.ItemData));
		bool result = Water.WaterGameConst.checkItemUnShowInRewardWin(itemData);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkItemClassSectionUnShowInRewardWin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Takes two ints, item class and section, instead of an ItemData, so Lua passes raw
		// numbers here.
		int iItemClass = (int)LuaScriptMgr.GetNumber(L, 1);
		int iSection = (int)LuaScriptMgr.GetNumber(L, 2);
		bool result = Water.WaterGameConst.checkItemClassSectionUnShowInRewardWin(iItemClass, iSection);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkItemEffectTypeIsSelectReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The effect type arrives as a plain int rather than an enum object.
		int iEffectType = (int)LuaScriptMgr.GetNumber(L, 1);
		bool result = Water.WaterGameConst.checkItemEffectTypeIsSelectReward(iEffectType);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkItemIsPiece(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Config.ItemData itemData = (Water.Config.ItemData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.ItemData));
		// Unlike checkPieceType below, this predicate takes the whole ItemData object.
		bool result = Water.WaterGameConst.checkItemIsPiece(itemData);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkItemIsCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Config.ItemData itemData = (Water.Config.ItemData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.ItemData));
		bool result = Water.WaterGameConst.checkItemIsCard(itemData);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkPieceType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Takes a raw item ID number. checkItemIsPiece above takes an ItemData instead.
		int iItemID = (int)LuaScriptMgr.GetNumber(L, 1);
		bool result = Water.WaterGameConst.checkPieceType(iItemID);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkilCostShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// int in, string out. The cost text comes entirely from the C# method.
		int param = (int)LuaScriptMgr.GetNumber(L, 1);
		string costShow = Water.WaterGameConst.GetSkilCostShow(param);
		LuaScriptMgr.Push(L, costShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTimeZoneStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The time zone must arrive as a TimeZoneEnum object that GetNetObject can return for that
		// type.
		Water.TimeZoneEnum timeZone = (Water.TimeZoneEnum)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.TimeZoneEnum));
		string timeZoneStr = Water.WaterGameConst.GetTimeZoneStr(timeZone);
		LuaScriptMgr.Push(L, timeZoneStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetServerUpdateDalayTime(IntPtr L)
	{
		// The only wrapper that requires zero arguments. The result is a WaterDateTime pushed with
		// PushObject, so Lua holds an object reference rather than a number.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Water.Game.Util.WaterDateTime serverUpdateDalayTime = Water.WaterGameConst.GetServerUpdateDalayTime();
		LuaScriptMgr.PushObject(L, serverUpdateDalayTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIntProperty(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetIntProperty, GetPropertyNumByID and GetPropertyValueByPropertyId all take a
		// TablePropertyId. They return an int, a float and a string respectively, so one key can
		// be read in three forms.
		Water.TablePropertyId configId = (Water.TablePropertyId)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.TablePropertyId));
		int intProperty = Water.WaterGameConst.GetIntProperty(configId);
		LuaScriptMgr.Push(L, intProperty);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPropertyNumByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TablePropertyId configId = (Water.TablePropertyId)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.TablePropertyId));
		float propertyNumByID = Water.WaterGameConst.GetPropertyNumByID(configId);
		LuaScriptMgr.Push(L, propertyNumByID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSignMakeCostByNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// An int index in, a float result out, pushed through the float overload.
		int index = (int)LuaScriptMgr.GetNumber(L, 1);
		float signMakeCostByNum = Water.WaterGameConst.GetSignMakeCostByNum(index);
		LuaScriptMgr.Push(L, signMakeCostByNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPropertyValueById(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Takes a plain int ID. GetPropertyValueByPropertyId below takes the TablePropertyId enum
		// instead, and both return strings.
		int configId = (int)LuaScriptMgr.GetNumber(L, 1);
		string propertyValueById = Water.WaterGameConst.GetPropertyValueById(configId);
		LuaScriptMgr.Push(L, propertyValueById);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPropertyValueByPropertyId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TablePropertyId configId = (Water.TablePropertyId)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.TablePropertyId));
		string propertyValueByPropertyId = Water.WaterGameConst.GetPropertyValueByPropertyId(configId);
		LuaScriptMgr.Push(L, propertyValueByPropertyId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRatioNumPercent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// int in, float out. The percentage computation happens in the C# method.
		int nNum = (int)LuaScriptMgr.GetNumber(L, 1);
		float ratioNumPercent = Water.WaterGameConst.GetRatioNumPercent(nNum);
		LuaScriptMgr.Push(L, ratioNumPercent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGoldNumOderBackStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is a double, so long values are exact only up to 2^53 = 9007199254740992.
		// Larger gold amounts lose their low digits before the cast.
		long goldNum = (long)LuaScriptMgr.GetNumber(L, 1);
		string goldNumOderBackStr = Water.WaterGameConst.GetGoldNumOderBackStr(goldNum);
		LuaScriptMgr.Push(L, goldNumOderBackStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNumberBitReplaceStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Same double-to-long read as the gold wrapper, with the same limit of 2^53 for exact
		// integers.
		long number = (long)LuaScriptMgr.GetNumber(L, 1);
		string numberBitReplaceStr = Water.WaterGameConst.GetNumberBitReplaceStr(number);
		LuaScriptMgr.Push(L, numberBitReplaceStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGoldOderNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		long goldNum = (long)LuaScriptMgr.GetNumber(L, 1);
		long goldOderNum = Water.WaterGameConst.GetGoldOderNum(goldNum);
		// Pushes a long result. Values beyond 2^53 cannot be represented exactly as a Lua double.
		LuaScriptMgr.Push(L, goldOderNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetColorTextStrByColorInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// String first, then the color int, the reverse of ChangeTextSize's order.
		string str = LuaScriptMgr.GetLuaString(L, 1);
		int color = (int)LuaScriptMgr.GetNumber(L, 2);
		string colorTextStrByColorInt = Water.WaterGameConst.GetColorTextStrByColorInt(str, color);
		LuaScriptMgr.Push(L, colorTextStrByColorInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BytesSizeSuffix(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The byte count is cast from double to ulong with the fraction dropped, so 1536.9 becomes
		// 1536.
		ulong bytesSize = (ulong)LuaScriptMgr.GetNumber(L, 1);
		// The second argument is the number of decimal places, truncated to an int.
		int decimalPlaces = (int)LuaScriptMgr.GetNumber(L, 2);
		string sizeText = Water.WaterGameConst.BytesSizeSuffix(bytesSize, decimalPlaces);
		LuaScriptMgr.Push(L, sizeText);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetColorNameByColorInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetColorNameByColorInt, GetColorStrByColorInt, GetHeroSlotColorPath and
		// GetEquipBaseByColorInt all take the same int color and return strings from separate C#
		// methods.
		int nColor = (int)LuaScriptMgr.GetNumber(L, 1);
		string colorNameByColorInt = Water.WaterGameConst.GetColorNameByColorInt(nColor);
		LuaScriptMgr.Push(L, colorNameByColorInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFalseRedOrTrueGreenStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string strPassback = LuaScriptMgr.GetLuaString(L, 1);
		// The second argument is a bool, and only Lua true or false carry meaning here.
		bool isMinus = LuaScriptMgr.GetBoolean(L, 2);
		string falseRedOrTrueGreenStr = Water.WaterGameConst.GetFalseRedOrTrueGreenStr(strPassback, isMinus);
		LuaScriptMgr.Push(L, falseRedOrTrueGreenStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetColorStrByColorInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int nColor = (int)LuaScriptMgr.GetNumber(L, 1);
		string colorStrByColorInt = Water.WaterGameConst.GetColorStrByColorInt(nColor);
		LuaScriptMgr.Push(L, colorStrByColorInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ContrastGSColorShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The only wrapper that passes Lua numbers on as doubles with no cast, so fractional
		// values reach the C# comparison unchanged.
		double srcValue = LuaScriptMgr.GetNumber(L, 1);
		double dstValue = LuaScriptMgr.GetNumber(L, 2);
		string colorText = Water.WaterGameConst.ContrastGSColorShow(srcValue, dstValue);
		LuaScriptMgr.Push(L, colorText);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SillIDToHeroID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Cast to uint with the fraction dropped, so 20011.5 becomes 20011.
		uint iSillID = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint heroID = Water.WaterGameConst.SillIDToHeroID(iSillID);
		LuaScriptMgr.Push(L, heroID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckHeroIDIsRole(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Same uint read as SillIDToHeroID, so an ID that one returns can be passed straight into
		// this check.
		uint iHeroID = (uint)LuaScriptMgr.GetNumber(L, 1);
		bool result = Water.WaterGameConst.CheckHeroIDIsRole(iHeroID);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHeroJobUrl(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The URL string comes first and the job int second.
		string url = LuaScriptMgr.GetLuaString(L, 1);
		int job = (int)LuaScriptMgr.GetNumber(L, 2);
		string str = Water.WaterGameConst.GetHeroJobUrl(url, job);
		LuaScriptMgr.Push(L, str);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReplaceJopModelStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Same argument order as GetHeroJobUrl: the string first, then the job.
		string modelStr = LuaScriptMgr.GetLuaString(L, 1);
		int job = (int)LuaScriptMgr.GetNumber(L, 2);
		string str = Water.WaterGameConst.ReplaceJopModelStr(modelStr, job);
		LuaScriptMgr.Push(L, str);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEquipPosToHeroPart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Maps an int position to an EquipPart enum, which is pushed as an enum object.
		int equipPos = (int)LuaScriptMgr.GetNumber(L, 1);
		Water.EquipPart equipPosToHeroPart = Water.WaterGameConst.GetEquipPosToHeroPart(equipPos);
		LuaScriptMgr.Push(L, equipPosToHeroPart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConvertFashionIdxToEquipPart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int index = (int)LuaScriptMgr.GetNumber(L, 1);
		// ConvertFashionIdxToEquipPart and ConvertEquipPartToFashionIdx below form a pair: an int
		// index becomes an EquipPart, and an EquipPart becomes an int.
		Water.EquipPart equipPart = Water.WaterGameConst.ConvertFashionIdxToEquipPart(index);
		LuaScriptMgr.Push(L, equipPart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConvertEquipPartToFashionIdx(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The reverse of the previous wrapper. Lua must pass an EquipPart object, not a number.
		Water.EquipPart enumPart = (Water.EquipPart)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.EquipPart));
		int fashionIdx = Water.WaterGameConst.ConvertEquipPartToFashionIdx(enumPart);
		LuaScriptMgr.Push(L, fashionIdx);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDefaultHeroModelAssetName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Order is job, EquipPart, gender. GetDefaultHeroFashionAssetName below takes gender
		// first, so the two differ in argument order.
		int job = (int)LuaScriptMgr.GetNumber(L, 1);
		Water.EquipPart eq = (Water.EquipPart)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EquipPart));
		int gender = (int)LuaScriptMgr.GetNumber(L, 3);
		string defaultHeroModelAssetName = Water.WaterGameConst.GetDefaultHeroModelAssetName(job, eq, gender);
		LuaScriptMgr.Push(L, defaultHeroModelAssetName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDefaultHeroFashionAssetName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Gender comes first and the fashion slot second, unlike GetDefaultHeroModelAssetName,
		// which ends with gender.
		int gender = (int)LuaScriptMgr.GetNumber(L, 1);
		Water.EquipPart fashionSlot = (Water.EquipPart)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EquipPart));
		string defaultHeroFashionAssetName = Water.WaterGameConst.GetDefaultHeroFashionAssetName(gender, fashionSlot);
		LuaScriptMgr.Push(L, defaultHeroFashionAssetName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHeroRoleFolderName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The gender int is the only input, and the folder name string comes back.
		int gender = (int)LuaScriptMgr.GetNumber(L, 1);
		string heroRoleFolderName = Water.WaterGameConst.GetHeroRoleFolderName(gender);
		LuaScriptMgr.Push(L, heroRoleFolderName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHeroRoleFBXName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Same gender argument as GetHeroRoleFolderName, but it returns the FBX name instead.
		int gender = (int)LuaScriptMgr.GetNumber(L, 1);
		string heroRoleFBXName = Water.WaterGameConst.GetHeroRoleFBXName(gender);
		LuaScriptMgr.Push(L, heroRoleFBXName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SplitHeroModelNameWithGender(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The sex int comes first, then the model name string.
		int sex = (int)LuaScriptMgr.GetNumber(L, 1);
		string modelName = LuaScriptMgr.GetLuaString(L, 2);
		string splitName = Water.WaterGameConst.SplitHeroModelNameWithGender(sex, modelName);
		LuaScriptMgr.Push(L, splitName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHeroPartNameByPartId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Three arguments: gender int, EquipPart slot and fashion int, in that order.
		int gender = (int)LuaScriptMgr.GetNumber(L, 1);
		Water.EquipPart partSlot = (Water.EquipPart)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EquipPart));
		int fashion = (int)LuaScriptMgr.GetNumber(L, 3);
		string heroPartNameByPartId = Water.WaterGameConst.GetHeroPartNameByPartId(gender, partSlot, fashion);
		LuaScriptMgr.Push(L, heroPartNameByPartId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsPartIsFashionPart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Takes the part as a plain int, while the other part wrappers take an EquipPart object.
		int part = (int)LuaScriptMgr.GetNumber(L, 1);
		bool result = Water.WaterGameConst.IsPartIsFashionPart(part);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTypeNameByTypeId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The type ID is read as a uint with the fraction dropped.
		uint typeId = (uint)LuaScriptMgr.GetNumber(L, 1);
		string typeNameByTypeId = Water.WaterGameConst.GetTypeNameByTypeId(typeId);
		LuaScriptMgr.Push(L, typeNameByTypeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getSkillIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// A HeroData object and a skill ID int. The int index result comes from the C# lookup.
		Water.Config.HeroData heroData = (Water.Config.HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.HeroData));
		int skillId = (int)LuaScriptMgr.GetNumber(L, 2);
		int skillIndex = Water.WaterGameConst.getSkillIndex(heroData, skillId);
		LuaScriptMgr.Push(L, skillIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getActiveNeedStar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// A level int in, a star count int out.
		int level = (int)LuaScriptMgr.GetNumber(L, 1);
		int activeNeedStar = Water.WaterGameConst.getActiveNeedStar(level);
		LuaScriptMgr.Push(L, activeNeedStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHeroSlotColorPath(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int nColor = (int)LuaScriptMgr.GetNumber(L, 1);
		string heroSlotColorPath = Water.WaterGameConst.GetHeroSlotColorPath(nColor);
		LuaScriptMgr.Push(L, heroSlotColorPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEquipBaseByColorInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int nColor = (int)LuaScriptMgr.GetNumber(L, 1);
		string equipBaseByColorInt = Water.WaterGameConst.GetEquipBaseByColorInt(nColor);
		LuaScriptMgr.Push(L, equipBaseByColorInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSlotAniTriNameByAniEnum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The enum type is nested inside Water.WaterGameConst, so the object passed must be a
		// PartnerSlotAni value.
		Water.WaterGameConst.PartnerSlotAni ani = (Water.WaterGameConst.PartnerSlotAni)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.WaterGameConst.PartnerSlotAni));
		string slotAniTriNameByAniEnum = Water.WaterGameConst.GetSlotAniTriNameByAniEnum(ani);
		LuaScriptMgr.Push(L, slotAniTriNameByAniEnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLockStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Uses the same TablePropertyId key type as the property getters above, but returns a lock
		// string.
		Water.TablePropertyId tabID = (Water.TablePropertyId)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.TablePropertyId));
		string lockStr = Water.WaterGameConst.GetLockStr(tabID);
		LuaScriptMgr.Push(L, lockStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPropIDByPropType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// EPropertyType in, int ID out. PropTypeToInt below also turns an EPropertyType into an
		// int, through a separate C# method.
		Water.EPropertyType type = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.EPropertyType));
		int propIDByPropType = Water.WaterGameConst.GetPropIDByPropType(type);
		LuaScriptMgr.Push(L, propIDByPropType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getFinalPropTypeByPropType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// This wrapper and the next two each map one EPropertyType to another and push the
		// resulting enum object.
		Water.EPropertyType basicProptype = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.EPropertyType));
		Water.EPropertyType finalPropTypeByPropType = Water.WaterGameConst.getFinalPropTypeByPropType(basicProptype);
		LuaScriptMgr.Push(L, finalPropTypeByPropType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDPropTypeByFinalType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.EPropertyType finalProptype = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.EPropertyType));
		Water.EPropertyType dPropTypeByFinalType = Water.WaterGameConst.getDPropTypeByFinalType(finalProptype);
		LuaScriptMgr.Push(L, dPropTypeByFinalType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getPPropTypeByFinalType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.EPropertyType finalProptype = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.EPropertyType));
		Water.EPropertyType pPropTypeByFinalType = Water.WaterGameConst.getPPropTypeByFinalType(finalProptype);
		LuaScriptMgr.Push(L, pPropTypeByFinalType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showBuyGoldEntrance(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Forwards the bool and returns 0, so the Lua call yields no values.
		bool show = LuaScriptMgr.GetBoolean(L, 1);
		Water.WaterGameConst.showBuyGoldEntrance(show);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showBuyDimondEntrance(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Same shape as showBuyGoldEntrance: one bool in and nothing pushed back.
		bool show = LuaScriptMgr.GetBoolean(L, 1);
		Water.WaterGameConst.showBuyDimondEntrance(show);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PropTypeToInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Pushes the int that the C# method returns for the given EPropertyType.
		Water.EPropertyType type = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.EPropertyType));
		int typeValue = Water.WaterGameConst.PropTypeToInt(type);
		LuaScriptMgr.Push(L, typeValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetItemPieceCurrencyNameByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The type int is forwarded, and the currency name string is returned.
		int iType = (int)LuaScriptMgr.GetNumber(L, 1);
		string itemPieceCurrencyNameByType = Water.WaterGameConst.GetItemPieceCurrencyNameByType(iType);
		LuaScriptMgr.Push(L, itemPieceCurrencyNameByType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetItemBySellType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int iSellType = (int)LuaScriptMgr.GetNumber(L, 1);
		// The ItemData result is pushed with PushObject, so Lua receives an object reference it
		// can pass back into the ItemData predicates above.
		Water.Config.ItemData itemBySellType = Water.WaterGameConst.GetItemBySellType(iSellType);
		LuaScriptMgr.PushObject(L, itemBySellType);
		return 1;
	}
}
