using System;
using System.Collections.Generic;
using Water.Config;
using Water.Game.Util;

namespace Water
{
	/// <summary>
	/// Game-wide constants and small helpers. The settable limits are set from Lua at start; the
	/// defaults are those the tables of this version hold.
	/// </summary>
	public class WaterGameConst
	{
		public const int ServerIntDefault = -1;
		public const float GameSeconds = 1f;
		public const string ItemClickPanelName = "click_panel";
		public const string ImmediatelyEnterAnimatorTrigger = "ShowNow";
		public const string DefaultExitAnimatorTrigger = "Suoxiao";
		public const string DefaultEnterAnimatorTrigger = "Fangda";
		public const string ImmediatelyEnterAnimationName = "CpmSpringShowImmediately";
		public const string DefaultExitAnimationName = "CpmSpringSuoxiao";
		public const string DefaultEnterAnimationName = "CpmSpringFangda";
		public const string NoticePopUIDarkImgName = "darkbg_img";
		public const string MainAnimatorName = "mainanimator_panel";
		public const int Skill_AllIn_ID = 1000001;
		public const string SceneMain_Camera = "SceneMain_Camera";
		public const string SceneMain_Root = "SceneMain_Root";
		public const int ServerUpdateDelayTimeNum = 14400;
		public const int RatioBaseNum = 10000;
		public const int NumberSystemBit = 1000;
		public const int NumberSystemMillionBit = 1000000;
		public const int GoldNumberUnitChange = 1000000;
		public const int GoldNumberUnitMillionChange = 10000000;
		public const float PressTipsConstTimeShort1 = 0.05f;
		public const float PressTipsConstTimeShort2 = 0.05f;
		public const float PressTipsConstTimeShort3 = 0.05f;
		public const float PressTipsConstTimeLong1 = 0.05f;
		public const float PressAtuoConstTime = 0.05f;
		public const int HeroSkillNumInOneGroup = 4;
		public const float FgihtAttackClickGapTime = 0.2f;
		public const int MaxHeroStarLayerLevel = 5;
		public const int MaxEquipStarLevel = 30;
		public const int BattleRushBuffId = 9;
		public const int BattleDazeBuffId = 10;
		public const string Skill_Jop1_WeaponName = "Qiang";
		public const string Skill_Jop0_WeaponName = "Jian";
		public const string Man_Part_Body = "PC_Man_Body";
		public const string Man_Part_Hair = "PC_Man_Hair";
		public const string Man_Part_Jian = "PC_Man_Jian";
		public const string Man_Part_Leg = "PC_Man_Leg";
		public const string Man_Part_Qiang = "PC_Man_Qiang";
		public const string Man_Part_Shoulder = "PC_Man_Shoulder";
		public const string Woman_Part_Body = "PC_Woman_Body";
		public const string Woman_Part_Hair = "PC_Woman_Hair";
		public const string Woman_Part_Jian = "PC_Woman_Jian";
		public const string Woman_Part_Leg = "PC_Woman_Leg";
		public const string Woman_Part_Qiang = "PC_Woman_Qiang";
		public const string Woman_Part_Shoulder = "PC_Woman_Shoulder";
		public const string Default_Man_Part_Body = "PC_Man_Body01";
		public const string Default_Man_Part_Hair = "PC_Man_Hair01";
		public const string Default_Man_Part_Jian = "PC_Man_Jian01";
		public const string Default_Man_Part_Leg = "PC_Man_Leg01";
		public const string Default_Man_Part_Qiang = "PC_Man_Qiang01";
		public static readonly string Default_Man_Part_Shoulder = string.Empty;
		public const string Default_Woman_Part_Body = "PC_Woman_Body01";
		public const string Default_Woman_Part_Hair = "PC_Woman_Hair01";
		public const string Default_Woman_Part_Jian = "PC_Woman_Jian01";
		public const string Default_Woman_Part_Leg = "PC_Woman_Leg01";
		public const string Default_Woman_Part_Qiang = "PC_Woman_Qiang01";
		public static readonly string Default_Woman_Part_Shoulder = string.Empty;
		public const string Default_Man_Fashion_Part_Body = "PC_Man_Body20";
		public const string Default_Man_Fashion_Part_Hair = "PC_Man_Hair20";
		public const string Default_Man_Fashion_Part_Jian = "PC_Man_Jian20";
		public const string Default_Man_Fashion_Part_Leg = "PC_Man_Leg20";
		public const string Default_Man_Fashion_Part_Qiang = "PC_Man_Qiang20";
		public const string Default_Man_Fashion_Part_Shoulder = "PC_Man_Shoulder20";
		public const string Default_Woman_Fashion_Part_Body = "PC_Woman_Body20";
		public const string Default_Woman_Fashion_Part_Hair = "PC_Woman_Hair20";
		public const string Default_Woman_Fashion_Part_Jian = "PC_Woman_Jian20";
		public const string Default_Woman_Fashion_Part_Leg = "PC_Woman_Leg20";
		public const string Default_Woman_Fashion_Part_Qiang = "PC_Woman_Qiang20";
		public const string Default_Woman_Fashion_Part_Shoulder = "PC_Woman_Shoulder20";
		public const int item_Cansell = 1;
		public const int item_Is_Piece = 1;
		public const int HeroSkillRequireFactorId = 1400;
		public const int InvalidHeroUid = 0;
		public const int HeroStonesNum = 4;
		public const int HeroSkillGroupNum_Role = 2;
		public const int HeroSkillGroupNum = 1;
		public const int HeroShowSkillNum = 4;
		public const int HeroAdvInit_Level = 0;
		public const int HeroStarInit_Level = 0;
		public const int HeroInit_Level = 1;
		public const int TreasureHeroMinQuality = 5;
		public const int HeroSkillLvMax = 100;
		public const int SameNameCardRef = 999999;
		public const int AddExpMaxUseNum = 30;
		public const float AddExpIntervals = 0.5f;
		public const float AddStarStoneIntervals = 0.2f;
		public const float defaultTimes = 20f;
		public const string Animation_appear = "appear";
		public const string Animation_win = "win";
		public const string Animation_atk1 = "atk1_1";
		public const string Animation_atk2 = "atk1_2";
		public const string Animation_atk3 = "atk1_3";
		public const string Animation_atk4 = "atk1_4";
		public const string Animation_atk5 = "atk1_5";
		public const string Animation_die = "die";
		public const string Animation_idle = "idle";
		public const string Animation_run = "run";
		public const string Animation_Fight_idle = "idle2";
		public const string Animation_Fight_run = "run2";
		public const string Animation_City_idle = "idle1";
		public const string Animation_City_run = "run1";
		public const string Animation_atk1_1 = "atk1_1";
		public const string Animation_Npc_Action = "idleaction";
		public const int HeroStarsForSkill1PropId = 3000;
		public const int HeroStarsForSkill2PropId = 3001;
		public const int HeroStarsForPassivePropId = 3002;
		public const int VersionEquipMaxStar = 30;
		public const int VersionEquipMaxAdv = 16;
		public const int GeneralEquipMaxCount = 6;
		public const int GetEquipIdConstForPos1 = 29900002;
		public const int GetEquipIdConstForPos2 = 29900003;
		public const int GetEquipIdConstForPos3 = 29900004;
		public const int GetEquipIdConstForPos4 = 29900005;
		public const int GetEquipIdConstForPos5 = 10610001;
		public const int GetEquipIdConstForPos6 = 10610002;
		public const int partnerCount = 5;
		public const int gemSlotCount = 4;
		public const int FocusFireSkillID = 1111101;
		public const string dmgP = "dmgP";
		public const string dmgD = "dmgD";
		public const string buff = "buff";
		public const string buffdmgP = "buffdmgP";
		public const string buffdmgD = "buffdmgD";
		public const string s = "s";
		public const char i = 'i';
		public const char f = 'f';
		public const char p = 'p';
		public const string EvtShowItemGetView = "EvtShowItemGetView";
		public const float ProgressFullSpeed = 0.25f;
		public const float ProgressBackSpeed = 1E-06f;
		public const int SlotGemCount = 4;
		public const int PropIdEquipPos0ValidGemType = 2008;
		public const int PropIdEquipPos1ValidGemType = 2009;
		public const int PropIdEquipPos2ValidGemType = 2010;
		public const int PropIdEquipPos3ValidGemType = 2011;
		public const int PropIdEquipPos4ValidGemType = 2012;
		public const int PropIdEquipPos5ValidGemType = 2013;

		public static float listenMaxDistance = 20f;
		public static int NoneSuitEquipSuitId = 0;
		public static int TreasureMaxAdv = 10;
		public static int TreasureEnhanceLimit = 100;
		public static int CoatMaxLevel = 100;
		/// <summary>
		/// A coat row has SubNum1..SubNum30, one per star.
		/// </summary>
		public static int CoatMaxStar = 30;

		/// <summary>
		/// The highest level the level table holds.
		/// </summary>
		public static int HeroMaxLevel
		{
			get
			{
				uint max = 0;
				foreach (var k in LevelConfigData.Load().Keys)
				{
					if (k > max) max = k;
				}
				return (int)max;
			}
		}

		private static readonly Dictionary<TextColorType, string> textColors = new Dictionary<TextColorType, string>
		{
			{ TextColorType.gray, "#808080" },
			{ TextColorType.green, "#00ff00" },
			{ TextColorType.red, "#ff0000" },
			{ TextColorType.infoText, "#ffffff" },
		};

		private static readonly string[] qualityColors = { "#ffffff", "#ffffff", "#00ff00", "#00c0ff", "#ff00ff", "#ff8000", "#ff0000" };

		/// <summary>
		/// Wraps text in a rich-text colour tag; with isChange false the text is left as it is.
		/// </summary>
		public static string ChangeTextColor(TextColorType type, string text, bool isChange = true)
		{
			if (!isChange) return text;
			return string.Format("<color={0}>{1}</color>", textColors[type], text);
		}

		/// <summary>
		/// Colours text by a quality (ColorType, WHITE 1 .. RED 6); another value leaves it white.
		/// </summary>
		public static string GetColorTextStrByColorInt(string text, int color)
		{
			string c = color >= 0 && color < qualityColors.Length ? qualityColors[color] : qualityColors[0];
			return string.Format("<color={0}>{1}</color>", c, text);
		}

		/// <summary>
		/// A model path names the weapon of job 0 (Jian); job 1 carries the other (Qiang).
		/// </summary>
		public static string GetHeroJobUrl(string url, int job)
		{
			if (string.IsNullOrEmpty(url)) return url;
			return job == 1 ? url.Replace(Skill_Jop0_WeaponName, Skill_Jop1_WeaponName) : url.Replace(Skill_Jop1_WeaponName, Skill_Jop0_WeaponName);
		}

		/// <summary>
		/// The three fashion slots: clothes (Body), pants (Leg), weapon. Another part gives -1.
		/// </summary>
		public static int ConvertEquipPartToFashionIdx(EquipPart part)
		{
			switch (part)
			{
				case EquipPart.Body: return 0;
				case EquipPart.Leg: return 1;
				case EquipPart.Weapon: return 2;
			}
			return -1;
		}

		public static EquipPart ConvertFashionIdxToEquipPart(int idx)
		{
			switch (idx)
			{
				case 0: return EquipPart.Body;
				case 1: return EquipPart.Leg;
			}
			return EquipPart.Weapon;
		}

		/// <summary>
		/// The Value of a Property table row; empty when there is no such row.
		/// </summary>
		public static string GetPropertyValueById(int configId)
		{
			PropertyData data = PropertyData.GetData((uint)configId);
			return data != null && data.Value != null ? data.Value : string.Empty;
		}

		public static string GetPropertyValueByPropertyId(TablePropertyId configId)
		{
			return GetPropertyValueById((int)configId);
		}

		/// <summary>
		/// A Property row's value as a whole number; 0 when missing or not a number.
		/// </summary>
		public static int GetIntProperty(TablePropertyId configId)
		{
			int v;
			int.TryParse(GetPropertyValueByPropertyId(configId), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out v);
			return v;
		}

		public static float GetPropertyNumByID(TablePropertyId configId)
		{
			float v;
			float.TryParse(GetPropertyValueByPropertyId(configId), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v);
			return v;
		}

		/// <summary>
		/// The animations of a partner slot; the trigger of each is its name.
		/// </summary>
		public enum PartnerSlotAni
		{
		}

		public static string GetStrByLanguage(string key)
		{
			return LocalizedTextData.GetData(key);
		}

		/// <summary>
		/// An id NpcID does not name gives eNone.
		/// </summary>
		public static NpcID GetNpcEnumByNpcID(int npcID)
		{
			return Enum.IsDefined(typeof(NpcID), npcID) ? (NpcID)npcID : NpcID.eNone;
		}

		/// <summary>
		/// The resources held as counters (SpecialItemID) are bought directly, not as bag items.
		/// </summary>
		public static bool IsSpecialItemIDCanBuyDirect(int id)
		{
			return Enum.IsDefined(typeof(SpecialItemID), id);
		}

		/// <summary>
		/// A property's name and value, the value shown as PropVO shows it ("Atk +120", "Cri +2.5%").
		/// </summary>
		public static string GetpPropStrByConfigAndValue(PropConfigData propConfig, int value)
		{
			if (propConfig == null) return string.Empty;
			return propConfig.Name + " +" + new PropVO(propConfig, value).GetFinalPropValue();
		}

		public static string GetpPropStrByTypeAndValue(int iType, int value)
		{
			return GetpPropStrByConfigAndValue(PropConfigData.GetData((uint)iType), value);
		}

		/// <summary>
		/// The (localized) name of a HeroSex given by its number.
		/// </summary>
		public static string GetSexString(string sex)
		{
			int n;
			if (!int.TryParse(sex, out n) || !Enum.IsDefined(typeof(HeroSex), n)) return string.Empty;
			return LocalizedTextData.GetData(((HeroSex)n).ToString());
		}

		public static string ChangeTextSize(int nSize, string txt)
		{
			return string.Format("<size={0}>{1}</size>", nSize, txt);
		}

		public static bool checkItemCansell(ItemData itemData)
		{
			return itemData != null && itemData.canSell == item_Cansell;
		}

		/// <summary>
		/// The bag offers selling for items that can be sold and have a price.
		/// </summary>
		public static bool checkItemInBagCanShowSell(ItemData itemData)
		{
			return checkItemCansell(itemData) && itemData.Price > 0;
		}

		/// <summary>
		/// Pieces compose into the item their effect names.
		/// </summary>
		public static bool checkItemCanCompose(ItemData itemData)
		{
			return checkItemIsPiece(itemData) && itemData.Effect_Num1 != 0;
		}

		/// <summary>
		/// An item can be composed when a piece names it.
		/// </summary>
		public static bool checkItemCanBeCompose(ItemData itemData)
		{
			if (itemData == null) return false;
			foreach (var item in ItemData.Load().Values)
			{
				if (checkItemIsPiece(item) && item.Effect_Num1 == itemData.Item_Id) return true;
			}
			return false;
		}

		/// <summary>
		/// An item with a use effect can be used.
		/// </summary>
		public static bool checkItemCanUse(ItemData itemData)
		{
			return itemData != null && itemData.Effect_type != 0;
		}

		/// <summary>
		/// Use is offered for usable items other than pieces, which are composed instead.
		/// </summary>
		public static bool checkItemShowCanUse(ItemData itemData)
		{
			return checkItemCanUse(itemData) && !checkItemIsPiece(itemData);
		}

		/// <summary>
		/// The reward window leaves out the resources held as counters.
		/// </summary>
		public static bool checkItemUnShowInRewardWin(ItemData itemData)
		{
			return itemData != null && checkItemClassSectionUnShowInRewardWin(itemData.Class, itemData.Section);
		}

		public static bool checkItemClassSectionUnShowInRewardWin(int iItemClass, int iSection)
		{
			return iItemClass == (int)ItemDataClass.ResourceClassType;
		}

		/// <summary>
		/// No item effect type is known here to be a reward to choose from: false.
		/// </summary>
		public static bool checkItemEffectTypeIsSelectReward(int iEffectType)
		{
			return false;
		}

		public static bool checkItemIsPiece(ItemData itemData)
		{
			return itemData != null && itemData.ifPiece == item_Is_Piece;
		}

		/// <summary>
		/// A card stands for a hero: its effect names a hero row.
		/// </summary>
		public static bool checkItemIsCard(ItemData itemData)
		{
			return itemData != null && !checkItemIsPiece(itemData) && itemData.Effect_Num1 > 0 && HeroData.GetData((uint)itemData.Effect_Num1) != null;
		}

		public static bool checkPieceType(int iItemID)
		{
			return checkItemIsPiece(ItemData.GetData((uint)iItemID));
		}

		public static string GetSkilCostShow(int param)
		{
			return param.ToString();
		}

		/// <summary>
		/// "UTC+8", "UTC-5", "UTC".
		/// </summary>
		public static string GetTimeZoneStr(TimeZoneEnum timeZone)
		{
			int h = (int)timeZone;
			return h == 0 ? "UTC" : (h > 0 ? "UTC+" + h : "UTC" + h);
		}

		/// <summary>
		/// The server's daily update comes ServerUpdateDelayTimeNum seconds after midnight.
		/// </summary>
		public static WaterDateTime GetServerUpdateDalayTime()
		{
			return new WaterDateTime(ServerUpdateDelayTimeNum);
		}

		public static float GetSignMakeCostByNum(int index)
		{
			return GetPropertyNumByID((TablePropertyId)index);
		}

		/// <summary>
		/// A ratio of RatioBaseNum as a percent: 2500 gives 25.
		/// </summary>
		public static float GetRatioNumPercent(int nNum)
		{
			return nNum * 100f / RatioBaseNum;
		}

		/// <summary>
		/// Gold above GoldNumberUnitChange is shown in thousands ("K"), above
		/// GoldNumberUnitMillionChange in millions ("M").
		/// </summary>
		public static string GetGoldNumOderBackStr(long goldNum)
		{
			if (goldNum >= GoldNumberUnitMillionChange) return GetGoldOderNum(goldNum) + "M";
			if (goldNum >= GoldNumberUnitChange) return GetGoldOderNum(goldNum) + "K";
			return goldNum.ToString();
		}

		public static long GetGoldOderNum(long goldNum)
		{
			if (goldNum >= GoldNumberUnitMillionChange) return goldNum / NumberSystemMillionBit;
			if (goldNum >= GoldNumberUnitChange) return goldNum / NumberSystemBit;
			return goldNum;
		}

		/// <summary>
		/// Thousands separated by commas: 1234567 gives "1,234,567".
		/// </summary>
		public static string GetNumberBitReplaceStr(long number)
		{
			return number.ToString("#,0", System.Globalization.CultureInfo.InvariantCulture);
		}

		private static readonly string[] sizeSuffixes = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };

		/// <summary>
		/// A byte count in the largest unit of 1024 below it: 1536 with one place gives "1.5 KB".
		/// </summary>
		public static string BytesSizeSuffix(ulong bytesSize, int decimalPlaces)
		{
			int mag = 0;
			double v = bytesSize;
			while (v >= 1024 && mag < sizeSuffixes.Length - 1)
			{
				v /= 1024;
				mag++;
			}
			return v.ToString("F" + Math.Max(0, decimalPlaces), System.Globalization.CultureInfo.InvariantCulture) + " " + sizeSuffixes[mag];
		}

		/// <summary>
		/// The ColorType name of a quality (WHITE .. RED), localized.
		/// </summary>
		public static string GetColorNameByColorInt(int nColor)
		{
			return Enum.IsDefined(typeof(ColorType), nColor) ? LocalizedTextData.GetData(((ColorType)nColor).ToString()) : string.Empty;
		}

		/// <summary>
		/// The rich-text colour of a quality.
		/// </summary>
		public static string GetColorStrByColorInt(int nColor)
		{
			return nColor >= 0 && nColor < qualityColors.Length ? qualityColors[nColor] : qualityColors[0];
		}

		/// <summary>
		/// The text red when the flag is false, green when true.
		/// </summary>
		public static string GetFalseRedOrTrueGreenStr(string text, bool isTrue)
		{
			return ChangeTextColor(isTrue ? TextColorType.green : TextColorType.red, text);
		}

		/// <summary>
		/// The target combat points, green when above the source, red when below, as they are when equal.
		/// </summary>
		public static string ContrastGSColorShow(double srcValue, double dstValue)
		{
			string text = ((long)dstValue).ToString();
			if (dstValue > srcValue) return ChangeTextColor(TextColorType.green, text);
			if (dstValue < srcValue) return ChangeTextColor(TextColorType.red, text);
			return text;
		}

		/// <summary>
		/// The hero whose skills hold the skill; 0 when none does.
		/// </summary>
		public static uint SillIDToHeroID(uint iSillID)
		{
			foreach (var hero in HeroData.Load().Values)
			{
				if (getSkillIndex(hero, (int)iSillID) >= 0) return hero.Hero_Id;
			}
			return 0;
		}

		/// <summary>
		/// Heroes of table type 1 are the role itself.
		/// </summary>
		public static bool CheckHeroIDIsRole(uint iHeroID)
		{
			HeroData data = HeroData.GetData(iHeroID);
			return data != null && data.Type == 1;
		}

		public static string ReplaceJopModelStr(string modelStr, int job)
		{
			return GetHeroJobUrl(modelStr, job);
		}

		/// <summary>
		/// Equipment position 0 is part 1 (Weapon), and so on.
		/// </summary>
		public static EquipPart GetEquipPosToHeroPart(int equipPos)
		{
			return (EquipPart)(equipPos + 1);
		}

		private static string GenderName(int gender)
		{
			return gender == (int)HeroSex.Woman ? "Woman" : "Man";
		}

		/// <summary>
		/// The part's name in the model: the weapon is Jian for job 0, Qiang for job 1.
		/// </summary>
		private static string PartName(EquipPart part, int job)
		{
			if (part == EquipPart.Weapon) return job == 1 ? Skill_Jop1_WeaponName : Skill_Jop0_WeaponName;
			return part.ToString();
		}

		private static string ConstByName(string name)
		{
			var f = typeof(WaterGameConst).GetField(name);
			return f != null ? (string)f.GetValue(null) : string.Empty;
		}

		/// <summary>
		/// Default_Man_Part_Body and its fellows.
		/// </summary>
		public static string GetDefaultHeroModelAssetName(int job, EquipPart eq, int gender)
		{
			return ConstByName("Default_" + GenderName(gender) + "_Part_" + PartName(eq, job));
		}

		public static string GetDefaultHeroFashionAssetName(int gender, EquipPart fashionSlot)
		{
			return ConstByName("Default_" + GenderName(gender) + "_Fashion_Part_" + PartName(fashionSlot, 0));
		}

		/// <summary>
		/// "PC_Man", "PC_Woman": the prefix of the part names.
		/// </summary>
		public static string GetHeroRoleFolderName(int gender)
		{
			return "PC_" + GenderName(gender);
		}

		public static string GetHeroRoleFBXName(int gender)
		{
			return GetHeroRoleFolderName(gender);
		}

		/// <summary>
		/// A model name holding one gender's name turned to the given sex's.
		/// </summary>
		public static string SplitHeroModelNameWithGender(int sex, string modelName)
		{
			if (string.IsNullOrEmpty(modelName)) return modelName;
			string to = "_" + GenderName(sex) + "_";
			return modelName.Replace("_Woman_", to).Replace("_Man_", to);
		}

		/// <summary>
		/// A part's asset: "PC_Man_Body" and the two-digit number, e.g. "PC_Man_Body20".
		/// </summary>
		public static string GetHeroPartNameByPartId(int gender, EquipPart partSlot, int fashion)
		{
			return ConstByName(GenderName(gender) + "_Part_" + PartName(partSlot, 0)) + fashion.ToString("00");
		}

		public static bool IsPartIsFashionPart(int part)
		{
			return ConvertEquipPartToFashionIdx((EquipPart)part) >= 0;
		}

		/// <summary>
		/// The localized name of an ItemType.
		/// </summary>
		public static string GetTypeNameByTypeId(uint typeId)
		{
			return Enum.IsDefined(typeof(ItemType), (int)typeId) ? LocalizedTextData.GetData(((ItemType)(int)typeId).ToString()) : string.Empty;
		}

		/// <summary>
		/// The place of a skill among the hero's: first, second, super, fate of group 1 (0-3), then
		/// of group 2 (4-7), then the two passives (8, 9); -1 when not the hero's.
		/// </summary>
		public static int getSkillIndex(HeroData heroData, int skillId)
		{
			if (heroData == null) return -1;
			int[] skills = { heroData.FirstSkill_1, heroData.SecondSkill_1, heroData.SuperSkill_1, heroData.FateSkill_1,
				heroData.FirstSkill_2, heroData.SecondSkill_2, heroData.SuperSkill_2, heroData.FateSkill_2,
				heroData.PassiveSkill1, heroData.PassiveSkill2 };
			return Array.IndexOf(skills, skillId);
		}

		/// <summary>
		/// Skill level n is opened by star n: the Property rows HeroStarsForSkill1PropId on give
		/// the stars; a level past them needs none.
		/// </summary>
		public static int getActiveNeedStar(int level)
		{
			switch (level)
			{
				case 1: return GetIntProperty((TablePropertyId)HeroStarsForSkill1PropId);
				case 2: return GetIntProperty((TablePropertyId)HeroStarsForSkill2PropId);
				case 3: return GetIntProperty((TablePropertyId)HeroStarsForPassivePropId);
			}
			return 0;
		}

		public static string GetHeroSlotColorPath(int nColor)
		{
			return UIAssetPath.GetTrueColorPath("heroslot_" + nColor);
		}

		public static string GetEquipBaseByColorInt(int nColor)
		{
			return UIAssetPath.GetTrueColorPath("equipbase_" + nColor);
		}

		public static string GetSlotAniTriNameByAniEnum(PartnerSlotAni ani)
		{
			return ani.ToString();
		}

		/// <summary>
		/// What opens a locked feature: the Property row's value.
		/// </summary>
		public static string GetLockStr(TablePropertyId tabID)
		{
			return GetPropertyValueByPropertyId(tabID);
		}

		/// <summary>
		/// A property's PropConfigData id is its EPropertyType.
		/// </summary>
		public static int GetPropIDByPropType(EPropertyType type)
		{
			return (int)type;
		}

		public static int PropTypeToInt(EPropertyType type)
		{
			return (int)type;
		}

		/// <summary>
		/// AtkD and AtkP add to the final Atk; a type without such a name is its own final type.
		/// </summary>
		public static EPropertyType getFinalPropTypeByPropType(EPropertyType basicProptype)
		{
			string name = basicProptype.ToString();
			EPropertyType final;
			if ((name.EndsWith("D") || name.EndsWith("P")) && Enum.TryParse(name.Substring(0, name.Length - 1), out final)) return final;
			return basicProptype;
		}

		/// <summary>
		/// Atk gives AtkD; None when the type has no flat addition.
		/// </summary>
		public static EPropertyType getDPropTypeByFinalType(EPropertyType finalProptype)
		{
			EPropertyType t;
			return Enum.TryParse(finalProptype + "D", out t) ? t : EPropertyType.None;
		}

		/// <summary>
		/// Atk gives AtkP; None when the type has no percent addition.
		/// </summary>
		public static EPropertyType getPPropTypeByFinalType(EPropertyType finalProptype)
		{
			EPropertyType t;
			return Enum.TryParse(finalProptype + "P", out t) ? t : EPropertyType.None;
		}

		public static bool IsShowBuyGoldEntrance { get; private set; }

		public static bool IsShowBuyDimondEntrance { get; private set; }

		public static void showBuyGoldEntrance(bool show)
		{
			IsShowBuyGoldEntrance = show;
		}

		public static void showBuyDimondEntrance(bool show)
		{
			IsShowBuyDimondEntrance = show;
		}

		/// <summary>
		/// The localized name of the currency a piece type is bought with.
		/// </summary>
		public static string GetItemPieceCurrencyNameByType(int iType)
		{
			ItemData item = GetItemBySellType(iType);
			return item != null ? item.Name : string.Empty;
		}

		/// <summary>
		/// The item an item of that sell type is sold for (ItemData.typeSell names the item id).
		/// </summary>
		public static ItemData GetItemBySellType(int iSellType)
		{
			return ItemData.GetData((uint)iSellType);
		}
	}
}
