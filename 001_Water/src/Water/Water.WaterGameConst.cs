using System.Collections.Generic;
using Water.Config;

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
	}
}
