/*
 * Each UIType entry describes one UI view the program can open: a resource path, the component
 * type that drives it, a layer, and flags for cloning, user interaction and caching. The class
 * also publishes every known entry as a static readonly instance. The constructors fill these
 * values and derive Name from the last path segment, and callers then pass the static instances
 * around and read their properties. Many entries share one path and differ only in view type,
 * layer or flags, so an entry is identified by its instance, not by its Path or Name. The
 * instances are built once, when the class is first initialized. Their Path, Name and Layer can
 * still be set afterwards, so a change made through one reference is seen by every holder of that
 * static.
 */
using UnityEngine;
using System;
using Water;
using LuaInterface;
public class UIType

{
	/// <summary>
	/// Leaves Path, Name and ViewType null, Layer at the enum's default value and IsCanClone false.
	/// Only the field initializers apply, so isUserInteractable is still true and both cache flags
	/// are false.
	/// </summary>
	public UIType ()
	{
	}

	/// <summary>
	/// This is the shortest form. IsCanClone is forced to true, and the interaction and cache
	/// fields keep their initializers: interactable, not cacheable. Layer falls back to
	/// EUILayer.NoLayer when omitted.
	/// </summary>
	public UIType (string path,Type componentType, EUILayer layer = EUILayer.NoLayer)
	{
		Path = path;
		ViewType = componentType;
		// Name is the text after the last '/'. For "UI/UnitUI/MainCity/MainUI", LastIndexOf
		// returns 18, so Substring(19) gives "MainUI". A path with no '/' gives -1 + 1 = 0 and
		// keeps the whole string. A null path throws here.
		Name = path.Substring(path.LastIndexOf('/')+1);
		Layer = layer;
		IsCanClone = true;
	}

	/// <summary>
	/// Same as the constructor above, except the caller chooses IsCanClone. isUserInteractable
	/// stays true and both cache flags stay false.
	/// </summary>
	public UIType (string path,Type componentType,bool IsCanClone_, EUILayer layer = EUILayer.NoLayer)
	{
		Path = path;
		ViewType = componentType;
		Name = path.Substring(path.LastIndexOf('/')+1);
		Layer = layer;
		IsCanClone = IsCanClone_;
	}

	/// <summary>
	/// This is the full form. The first two bools are, in order, clone and interactable, so
	/// FloatingUI's (true, false) makes it clonable but not interactable. The two trailing bools
	/// set isCacheable and then isPrefabCacheable, and both default to false.
	/// </summary>
	public UIType (string path,Type componentType,bool IsCanClone_,bool isUserInteractable_, EUILayer layer = EUILayer.NoLayer,bool isCacheable_ = false,bool isPrefabCacheable_ = false)
	{
		Path = path;
		ViewType = componentType;
		Name = path.Substring(path.LastIndexOf('/')+1);
		Layer = layer;
		IsCanClone = IsCanClone_;
		isUserInteractable = isUserInteractable_;
		isCacheable = isCacheable_;
		isPrefabCacheable = isPrefabCacheable_;
	}

	/// <summary>
	/// Path has a public setter, but assigning a new Path later does not recompute Name; Name is
	/// derived from Path only inside the constructors.
	/// </summary>
	public string Path{ get; set;}

	public string Name{ get; set;}

	/// <summary>
	/// Layer can be set publicly. Because the entries below are shared static instances, changing
	/// Layer on one entry changes it for every caller that holds that entry.
	/// </summary>
	public EUILayer Layer{ get; set;}

	/// <summary>
	/// ViewType is fixed at construction because its setter is private. Several entries pair one
	/// path with different types here, for example ConfirmUI with NoticePopBaseWinCom,
	/// CostDiamondCommonAlert and JumpPanelPopView.
	/// </summary>
	public Type ViewType{ get; private set;}

	/// <summary>
	/// IsCanClone is true from the path-type-layer constructor; the other constructors take it from
	/// the caller. The setter is private, so it cannot change after construction.
	/// </summary>
	public bool IsCanClone {get;private set;}

    /// <summary>
    /// No constructor assigns LuaCtor or LuaTipsCtor, so they are null until set from outside this
    /// class.
    /// </summary>
    public LuaFunction LuaCtor;

    public LuaFunction LuaTipsCtor;

    /// <summary>
    /// Only the full constructor sets isCacheable and isPrefabCacheable. Among the entries below,
    /// HeroAttributesUI is the one with isCacheable true and PartnerUI the one with
    /// isPrefabCacheable true.
    /// </summary>
    public bool isCacheable = false;

	public bool isPrefabCacheable = false;

	/// <summary>
	/// Defaults to true. FloatingUI is the entry below that passes false.
	/// </summary>
	public bool isUserInteractable = true;

	/// <summary>
	/// For MainUI this gives "path : UI/UnitUI/MainCity/MainUI name : MainUI". Layer, view type and
	/// flags are left out, so entries sharing a path print identically.
	/// </summary>
	public override string ToString ()
	{
		return string.Format ("path : {0} name : {1}", Path, Name);
	}

	//Main
	public static readonly UIType MainUI = new UIType("UI/UnitUI/MainCity/MainUI", typeof(MainUIView), EUILayer.MainUI);

	//Sell
	public static readonly UIType SellDebris_UI = new UIType("UI/UnitUI/Sell/SellDebrisUI",typeof(SellDebrisUIView),EUILayer.PanelMax);

	public static readonly UIType SellDebrisColorChoose_UI = new UIType("UI/UnitUI/Sell/SellColorUI",typeof(SellDebrisColorChooseUIView),EUILayer.NoticePop);

	/// <summary>
	/// The Android_System_ pair reuse the paths and view types of NoticeCommonPopUI and
	/// PopBaseWinUI below and differ from them only in Layer: SystemCanvas instead of MessageBox.
	/// </summary>
	public static readonly UIType Android_System_NoticeCommonPopUI = new UIType ("Prefab/UI/View/NoticeCommonPopUI",typeof(NoticePopUIView), EUILayer.SystemCanvas);
	public static readonly UIType Android_System_PopBaseWinUI = new UIType ("UI/UnitUI/Tips/ConfirmUI",typeof(NoticePopBaseWinCom), EUILayer.SystemCanvas);

	public static readonly UIType NoticeCommonPopUI = new UIType ("Prefab/UI/View/NoticeCommonPopUI",typeof(NoticePopUIView), EUILayer.MessageBox);
	/// <summary>
	/// These ConfirmUI entries share a path and layer and differ only in view type, so Path and
	/// Name alone cannot tell them apart.
	/// </summary>
	public static readonly UIType PopBaseWinUI = new UIType ("UI/UnitUI/Tips/ConfirmUI",typeof(NoticePopBaseWinCom), EUILayer.MessageBox);
	public static readonly UIType CostDiamondCommonAlertUI = new UIType ("UI/UnitUI/Tips/ConfirmUI", typeof(CostDiamondCommonAlert), EUILayer.MessageBox);
	public static readonly UIType JumpPanelUI = new UIType ("UI/UnitUI/Tips/ConfirmUI",typeof(JumpPanelPopView), EUILayer.MessageBox);
	/// <summary>
	/// Same view type as PopBaseWinUI, but it loads a different path, so its Name is "PopBaseWinUI"
	/// instead of "ConfirmUI".
	/// </summary>
	public static readonly UIType DefaultPopBaseWinUI = new UIType ("Prefab/UI/View/PopBaseWinUI",typeof(NoticePopBaseWinCom), EUILayer.MessageBox);

	/// <summary>
	/// Uses the MainUI path and layer with a different view type, so its Name is "MainUI". DialogUI
	/// below is the entry whose Name is "TalkUI".
	/// </summary>
	public static readonly UIType TalkUI = new UIType("UI/UnitUI/MainCity/MainUI",typeof(TalkUIView), EUILayer.MainUI);
	public static readonly UIType RoleResourceLayerViewUI = new UIType("UI/UnitUI/HoverView/HoverviewUI",typeof(HoverViewLayerViewUI),EUILayer.HoverView);

	/// <summary>
	/// Built through the full constructor: clone true, interactable false, and both cache flags
	/// left at their false defaults.
	/// </summary>
	public static readonly UIType FloatingUI = new UIType ("UI/UnitUI/Floating/FloatingUI",typeof(FloatingInformationUIView),true, false,EUILayer.FloatingWord);

	public static readonly UIType TipsUI = new UIType("Prefab/UI/View/TipsUI",typeof(TipsUIView),EUILayer.TIPS);

	public static readonly UIType ItemsGetViewUI = new UIType("UI/UnitUI/Itemget/ItemsGetUI",typeof(ItemsGetView), EUILayer.NoticePop);

	public static readonly UIType CommonGetRewardPreviewUI = new UIType("UI/UnitUI/Tips/BoxpriUI", typeof(CommonGetRewardPreviewCom),EUILayer.NoticePop);

	public static readonly UIType DialogUI = new UIType("UI/UnitUI/MainCity/TalkUI", typeof(DialogUIView),EUILayer.Dialog);


    //---------------------------------------------------
    public static readonly UIType PopBaseWinUI_Multiple = new UIType("UI/UnitUI/Tips/ConfirmUI", typeof(NoticePopBaseWinCom),true, EUILayer.NoticePop);
    /// <summary>
    /// Identical to PopBaseWinUI_Multiple except that IsCanClone is false. Passing true there gives
    /// the same result as the path-type-layer constructor.
    /// </summary>
    public static readonly UIType PopBaseWinUI_Other = new UIType("UI/UnitUI/Tips/ConfirmUI", typeof(NoticePopBaseWinCom),false, EUILayer.NoticePop);
    public static readonly UIType HowGetItemUI = new UIType("UI/UnitUI/Itemget/HowGetItemUI", typeof(HowGetItemAndUseItemView), EUILayer.NoticePop);
    /// <summary>
    /// GetItemInfoUI is one of the entries built with IsCanClone false.
    /// </summary>
    public static readonly UIType GetItemInfoUI = new UIType("UI/UnitUI/Itemget/GetInfoUI", typeof(GetItemInfoUIView),false, EUILayer.NoticePop);

    /// <summary>
    /// Shares the ItemComposeUI path with GemComposeViewUI and differs from it only in view type.
    /// </summary>
    public static readonly UIType ItemBeingComposeUI = new UIType("UI/UnitUI/Bag/ItemComposeUI",typeof(ItemBeingCompose), EUILayer.NoticePop);

	public static readonly UIType ShowBoxContentUI = new UIType("UI/UnitUI/Operation/SignintotalUI",typeof(ShowBoxContentView),EUILayer.NoticePop);


    //DEBUG
    public static readonly UIType DebugUI = new UIType("Prefab/UI/View/DebugUI", typeof(DebugUIView), EUILayer.DebugCanvas);


	//FIGHT
    public static readonly UIType ArtFontUI = new UIType("UI/UnitUI/FlyText/Text_donghuaUI",typeof(ArtFontEffectUIView),EUILayer.FloatingWord);

    public static readonly UIType FightGuideUI = new UIType("UI/UnitUI/Fight/Fightui_first_UI", typeof(FightGuideUIView), EUILayer.MainUI);
    public static readonly UIType FightNormalUI = new UIType("UI/UnitUI/Fight/Fightui_normal_panel", typeof(FightNormalUIView), EUILayer.MainUI);
    public static readonly UIType FightWildUI = new UIType("UI/UnitUI/Fight/Fightui_wild_new_panel",typeof(FightWildUIView), EUILayer.MainUI);
    public static readonly UIType FightWildInfoUI = new UIType("UI/UnitUI/Fight/fight_wild_infoUI",typeof(FightWildInfoUIView), EUILayer.PanelMax);
    public static readonly UIType FightPVPUI = new UIType("UI/UnitUI/Fight/Fightui_pvp_panel",typeof(FightPVPUIView), EUILayer.MainUI);
    public static readonly UIType FightSuccessedUI = new UIType("UI/UnitUI/Fight/Combat_results_panel_new",typeof(FightSuccessedUIView), EUILayer.MainUI);
    public static readonly UIType FightFailedUI = new UIType("UI/UnitUI/Fight/Combat_fail_panel",typeof(FightFailedUIView), EUILayer.MainUI);
    public static readonly UIType FightPlaySkillUI = new UIType("UI/UnitUI/Fight/SkillShowUI",typeof(FightPlaySkillUIView), EUILayer.NoticePop);
    public static readonly UIType FightPauseUI = new UIType("UI/UnitUI/Fight/PauseUI",typeof(FightPauseUIView), EUILayer.MessageBox);
    public static readonly UIType FightJiHuoUI = new UIType("UI/UnitUI/Fight/JiHuoUI",typeof(FightJiHuoUIView), EUILayer.NoticePop);
    public static readonly UIType FightStageTipUI = new UIType("UI/UnitUI/Fight/TShintUI",typeof(FightStageTipView), EUILayer.NoticePop);
    public static readonly UIType FightPVPRankUI = new UIType("UI/UnitUI/Arena/GetnewrankingUI", typeof(FightPVPRankView), EUILayer.NoticePop);
    public static readonly UIType FightFlopCardUI = new UIType("UI/UnitUI/Arena/Arena_kapai_panel", typeof(FightFlopCardView), EUILayer.NoticePop);
    public static readonly UIType FightCollectUI = new UIType("UI/UnitUI/Tips/InfomationCaiji", typeof(FightCollectView),EUILayer.TIPS);
    /// <summary>
    /// Passing EUILayer.NoLayer is the same as omitting the layer, because it is the constructors'
    /// default.
    /// </summary>
    public static readonly UIType FightTipsUI = new UIType("UI/UnitUI/Fight/FightTipsUI",typeof(FightTipsUIView), EUILayer.NoLayer);
    public static readonly UIType FightDeadUI = new UIType("UI/UnitUI/Fight/fightdaojishiUI",typeof(FightDeadView), EUILayer.NoticePop);

    public static readonly UIType BossIntroUI = new UIType("UI/UnitUI/BossShow/bossShowUI",typeof(BossIntroView), EUILayer.NoticePop);

    public static readonly UIType SkipStoryUI = new UIType("UI/UnitUI/MainCity/JuQingTiaoGuoUI",typeof(SkipStoryView),EUILayer.Dialog);

    public static readonly UIType FightGuideTipUI = new UIType("UI/UnitUI/story/Guid_XSZY_UI",typeof(FightGuideTipView),EUILayer.NewHand);


    //Tips
    public static readonly UIType FightTowerTipUI = new UIType("UI/UnitUI/Fight/fightCountDown_panel", typeof(FightTowerTipUIView), EUILayer.NoticePop);
    /// <summary>
    /// Shares the fightCountDown_panel path and layer with FightTowerTipUI and differs only in view
    /// type.
    /// </summary>
    public static readonly UIType FightEscortTipUI = new UIType("UI/UnitUI/Fight/fightCountDown_panel", typeof(FightEscortTipUIView), EUILayer.NoticePop);
    public static readonly UIType FightWildModeUI = new UIType("UI/UnitUI/Fight/fight_bgxuanzeUI", typeof(FightModeUIView), EUILayer.NoticePop);

    public static readonly UIType AreanaBattleStartCountDownUI = new UIType("UI/UnitUI/JingJiChang/JingJiChangTimeUI",typeof(AreanaBattleStartCountDownPanel), EUILayer.NoticePop);

	//BASE TIP
	public static readonly UIType BaseStringTipsUI = new UIType("UI/UnitUI/Tipsview/BaseTip", typeof(StringTipsUI), EUILayer.NoLayer);
	//SKILL TIP
	public static readonly UIType SkillTipUI = new UIType("UI/UnitUI/Tipsview/SkillTip", typeof(SkillTipsView), EUILayer.NoLayer);
	//FATE TIP
	public static readonly UIType FateTipUI = new UIType("UI/UnitUI/Tipsview/ItemTip", typeof(FateTipsView), EUILayer.NoLayer);
	//BAG ITEM TIP
	public static readonly UIType BagItemTipUI = new UIType("UI/UnitUI/Tipsview/ItemTip", typeof(BagItemTipsView), EUILayer.NoLayer);
	//GEM ITEM TIP
	public static readonly UIType GemItemTipUI = new UIType("UI/UnitUI/Tipsview/ItemTip", typeof(GemItemTipsView), EUILayer.NoLayer);
	//ITEM TIP
	public static readonly UIType RewardContentBaseTipUI = new UIType("UI/UnitUI/Tipsview/ItemTip", typeof(RewardContentBaseTipsView), EUILayer.NoLayer);
	//ROLE TIP VIEW
	public static readonly UIType RoleInfoTipsViewUI = new UIType("UI/UnitUI/HoverView/HoverviewTipsUI", typeof(RoleInfoTipsView), EUILayer.NoLayer);
    //DisconnectView
    public static readonly UIType DisconnectViewUI = new UIType("UI/UnitUI/Tips/DisconectUI", typeof(DisconnectView), EUILayer.NoticePop);
    //ResourcesItemTipsUI
    public static readonly UIType ResourcesItemTipsUI = new UIType("UI/UnitUI/Tipsview/ItemTip", typeof(ResourcesTipsView), EUILayer.NoLayer);

	// EQUIPMENT TIP
	public static readonly UIType EquipTipsUI = new UIType("UI/UnitUI/Tipsview/ItemTip", typeof(EquipsTipsView), EUILayer.NoLayer);
	//HALLOWTIP
	public static readonly UIType HallowTipsUI = new UIType ("UI/UnitUI/Tipsview/ItemTip", typeof(HallowTipsView), EUILayer.NoLayer);
	//script
	public static readonly UIType ScriptTipsUI = new UIType("UI/UnitUI/Tipsview/SkillTip", typeof(ScriptSkillTipsView), EUILayer.NoLayer);

	/// <summary>
	/// Name comes from the path, so this entry's Name is "TalismanUI", not "TreasureUI".
	/// </summary>
	public static readonly UIType TreasureUI = new UIType("UI/UnitUI/Talisman/TalismanUI", typeof(TalismanUIView), EUILayer.PanelMax);

	public static readonly UIType CoatUI = new UIType("UI/UnitUI/Talisman/CoatUI", typeof(CoatUIView), EUILayer.PanelMax);

	/// <summary>
	/// The ItemTip path is shared by most of the tip entries, each with its own view type and all
	/// on NoLayer.
	/// </summary>
	public static readonly UIType CoatTipsUI = new UIType("UI/UnitUI/Tipsview/ItemTip", typeof(CoatTipsView), EUILayer.NoLayer);

	public static readonly UIType UpgradeEffectUI = new UIType ("UI/UnitUI/Upgrade/UpgradeUI",typeof(UpgradeEffectView), EUILayer.NoticePop);

	//EQUIPMENT
	public static readonly UIType ChangeEquipmentsUI = new UIType("UI/UnitUI/Equip/ChangeEquipmentsUI", typeof(ChangeEquipmentsUIView), EUILayer.PanelMax);
	public static readonly UIType EquipmentsListUI = new UIType("UI/UnitUI/Equip/EquipmentsListUI", typeof(EquipmentsListUIView), EUILayer.PanelMax);
	public static readonly UIType EquipmentsUI = new UIType("UI/UnitUI/Equip/EquipmentsUI", typeof(EquipmentsUIView), EUILayer.PanelMax);
	/// <summary>
	/// EquipmentsOtherUI and EquipmentsHandBookUI reuse the EquipmentsUI path with other view
	/// types, so all three have the Name "EquipmentsUI".
	/// </summary>
	public static readonly UIType EquipmentsOtherUI = new UIType("UI/UnitUI/Equip/EquipmentsUI", typeof(EquipmentsOtherUIView), EUILayer.PanelMax);
	public static readonly UIType EquipmentsHandBookUI = new UIType("UI/UnitUI/Equip/EquipmentsUI", typeof(EquipmentsHandBookUIView), EUILayer.PanelMax);
	public static readonly UIType EquipmentsInfoUI = new UIType("UI/UnitUI/Equip/EquipmentsInfoUI", typeof(EquipmentsInfoUIView), EUILayer.NoticePop);
	/// <summary>
	/// Shares the EquipmentsInfoUI path and layer with EquipmentsInfoUI and differs only in view
	/// type.
	/// </summary>
	public static readonly UIType OtherEquipmentsInfoUI = new UIType("UI/UnitUI/Equip/EquipmentsInfoUI", typeof(OtherEquipmentsUIView), EUILayer.NoticePop);
	public static readonly UIType AutoStarUpUI = new UIType("UI/UnitUI/Equip/AutoStarUpUI", typeof(AutoStarUpUIView), EUILayer.NoticePop);
	public static readonly UIType StrMasterUI = new UIType("UI/UnitUI/Equip/StrMasterUI", typeof(EquipSuitMasterUIView), EUILayer.NoticePop);

	//HERO
	public static readonly UIType HeroAttributesUI = new UIType("UI/UnitUI/Hero/HeroAttributesUI", typeof(HeroAttributesUIView),false,true,EUILayer.PanelMax,true,false);
	/// <summary>
	/// Shares HeroAttributesUI's path, but this entry and the next use the short constructor. So,
	/// unlike HeroAttributesUI, they are clonable and isCacheable is false.
	/// </summary>
	public static readonly UIType OtherHeroAttributesUI = new UIType("UI/UnitUI/Hero/HeroAttributesUI", typeof(OtherHeroAttributesUIView), EUILayer.PanelMax);
	public static readonly UIType HandBookHeroAttributesUI = new UIType("UI/UnitUI/Hero/HeroAttributesUI", typeof(HandBookHeroAttributes), EUILayer.PanelMax);
	public static readonly UIType HeroListUI = new UIType("UI/UnitUI/Hero/HeroListUI", typeof(HeroListUIView),EUILayer.PanelMax);
	public static readonly UIType HeroStarUpConfirmUI = new UIType("UI/UnitUI/Hero/HeroStarUpConfirmUI", typeof(HeroStarUpConfirmUIView),EUILayer.NoticePop);
	/// <summary>
	/// Shares the SkillTip path with SkillTipUI and ScriptTipsUI.
	/// </summary>
	public static readonly UIType HeroSkillTipsUI = new UIType("UI/UnitUI/Tipsview/SkillTip", typeof(HeroSkillTipsView), EUILayer.NoLayer);
	public static readonly UIType CallShowUI = new UIType("UI/UnitUI/Hero/CallShowUI", typeof(CallShowUIView), EUILayer.PanelMax);
	public static readonly UIType PropDetailsInfoUI = new UIType("UI/UnitUI/Hero/DetailInfoUI", typeof(PropDetailsInfoUIView), EUILayer.NoticePop);
	public static readonly UIType HeroFatePanel = new UIType("UI/UnitUI/Hero/hero_fateUI", typeof(HeroFatePanel), EUILayer.NoticePop);
	/// <summary>
	/// Same path and layer as HeroFatePanel; only the view type differs.
	/// </summary>
	public static readonly UIType HeroHandBookFatePanel = new UIType("UI/UnitUI/Hero/hero_fateUI", typeof(HeroHandBookFatePanel), EUILayer.NoticePop);

    //背包
    public static readonly UIType BagUI = new UIType("UI/UnitUI/Bag/BagUI", typeof(BagUIView), EUILayer.PanelMax);
    public static readonly UIType ItemSellComUI = new UIType("UI/UnitUI/Bag/ItemSellUI",typeof(ItemSellCom), EUILayer.NoticePop);
	public static readonly UIType ItemUseViewUI = new UIType ("UI/UnitUI/Bag/ItemUseUI",typeof(ItemUseView), EUILayer.NoticePop);

	//FORGE DECOMPOSE UI
	public static readonly UIType DecomposeUI = new UIType("UI/UnitUI/Forge/Decompose", typeof(DecomposeMainUIView), EUILayer.PanelMax);
	public static readonly UIType DecomposeSelectUI = new UIType("UI/UnitUI/Forge/DecomposeList", typeof(DecomposeSelectUIView), EUILayer.PanelMax);
	public static readonly UIType DecomposeAlertUI = new UIType("UI/UnitUI/Forge/DecomposeAlertUI", typeof(DecomposeAlertUIView), EUILayer.NoticePop);

	//	PARTNER
	public static readonly UIType PartnerAttributesUI = new UIType("UI/UnitUI/Partner/Partner_Attribut", typeof(PartnerAttributes), EUILayer.NoticePop);
	public static readonly UIType PartnerAttributesOtherUI = new UIType("UI/UnitUI/Partner/Partner_Attribut", typeof(PartnerAttributesOthers), EUILayer.NoticePop);
	public static readonly UIType PartnerGemsUI = new UIType("UI/UnitUI/Partner/Partner_Gem", typeof(PartnerGemUIViews), EUILayer.NoticePop);
	public static readonly UIType PartnerGemsOtherUI = new UIType("UI/UnitUI/Partner/Partner_Gem", typeof(PartnerGemUIViewOther), EUILayer.NoticePop);
	public static readonly UIType ChangeFatterFateUI = new UIType("UI/UnitUI/Partner/FetterTips", typeof(FetterFateChangeView), EUILayer.NoticePop);
	public static readonly UIType ChangePartnerUI = new UIType("UI/UnitUI/Partner/ChangepartnerUI", typeof(ChangePartnerUIView), EUILayer.PanelMax);
	/// <summary>
	/// Passes clone false, interactable true, isCacheable false and isPrefabCacheable true.
	/// </summary>
	public static readonly UIType PartnerUI = new UIType("UI/UnitUI/Partner/PartnerUI", typeof(PartnerUIView),false,true,EUILayer.PanelMax,false,true);

	/// <summary>
	/// Reuses PartnerUI's path through the short constructor, so it is clonable and keeps both
	/// cache flags false.
	/// </summary>
	public static readonly UIType OtherPlayerTeamUI = new UIType("UI/UnitUI/Partner/PartnerUI", typeof(OtherPlayerTeamUIView), EUILayer.PanelMax);

	public static readonly UIType TeamWorkUI = new UIType("UI/UnitUI/BuZhen/TeamWorkUI", typeof(TeamWorkUIView), EUILayer.NoticePop);

	public static readonly UIType TeamWildUI = new UIType ("UI/UnitUI/Wild/WildTeamUI", typeof(TeamWildUIView), EUILayer.NoticePop);

	public static readonly UIType TeamArenaUI = new UIType("UI/UnitUI/BuZhen/AreaTeamWorkUI", typeof(TeamArenaUIView), EUILayer.NoticePop);
	/// <summary>
	/// Shares the ChangepartnerUI path and layer with ChangePartnerUI and differs only in view
	/// type.
	/// </summary>
	public static readonly UIType ChangeYuanJunUI = new UIType("UI/UnitUI/Partner/ChangepartnerUI", typeof(ChangeYuanJunUIView), EUILayer.PanelMax);
	public static readonly UIType StrFateUI = new UIType ("UI/UnitUI/Equip/StrFateUI", typeof(AllyMasterUIView), EUILayer.NoticePop);
	public static readonly UIType QuickEnhanceConfirmUI = new UIType ("UI/UnitUI/Tips/ConfirmUI", typeof(QuickEnhanceConfirmUIView), EUILayer.NoticePop);
	public static readonly UIType PropChangeViewUI = new UIType ("UI/UnitUI/Equip/StrMasterGoUI", typeof(PropChangeViewUIView), EUILayer.NoticePop);
	public static readonly UIType GemsViewUI = new UIType ("UI/UnitUI/Gems/GemsUI", typeof(GemsUIView), EUILayer.PanelMax);
	/// <summary>
	/// Shares the ItemComposeUI path with ItemBeingComposeUI.
	/// </summary>
	public static readonly UIType GemComposeViewUI = new UIType ("UI/UnitUI/Bag/ItemComposeUI", typeof(GemComposeView), EUILayer.NoticePop);
	public static readonly UIType GemMasterUI = new UIType ("UI/UnitUI/Gems/GemMasterUI", typeof(GemMasterUIView), EUILayer.NoticePop);
	public static readonly UIType PartnerFateUI = new UIType("UI/UnitUI/fate/yuanjunfateUI",typeof(PartnerFateUIView),EUILayer.NoticePop);
	public static readonly UIType OtherPartnerFateUI = new UIType("UI/UnitUI/fate/yuanjunfateUI",typeof(OtherPartnerFateUIView),EUILayer.NoticePop);

	// HERO STAR UP

	public static readonly UIType MoveStarConfirmUI = new UIType("UI/UnitUI/Forge/MoveStarConfirmUI", typeof(MoveStarConfirmUIView), EUILayer.NoticePop);
	//LOGIN
	public static readonly UIType LoginUI = new UIType ("UI/UnitUI/Login/LoginUI_2", typeof(LoginView),EUILayer.MainUI);

	public static readonly UIType InputAccountUI = new UIType("UI/UnitUI/Login/LoginshuruUI", typeof(InputAccountView), EUILayer.MainUI);

	public static readonly UIType NoticeUI = new UIType ("UI/UnitUI/Login/gonggaoUI", typeof(NoticeUIView), EUILayer.PanelMax);

	public static readonly UIType LoginCDKUI = new UIType ("UI/UnitUI/Login/zhanghaojihuoUI", typeof(LoginCDKUIView),EUILayer.PanelMax);

	public static readonly UIType ChooseServerUI = new UIType ("UI/UnitUI/Login/fuwuqiUI_new", typeof(ChooseServerView),EUILayer.PanelMax);

	public static readonly UIType RegisterUI = new UIType ("UI/UnitUI/Login/RegisterUI", typeof(RegisterView),EUILayer.MainUI);

	//WILD
	public static readonly UIType BigMapUI = new UIType("UI/UnitUI/Map/Chapter_panel", typeof(BigMapView), EUILayer.MainUI);
	public static readonly UIType MapStageUI = new UIType ("UI/UnitUI/Map/map_panel", typeof(MapStageView), EUILayer.PanelMax);
	public static readonly UIType StarBoxUI = new UIType ("UI/UnitUI/Map/starbox_panel", typeof(StarBoxView), EUILayer.MainUI);
	public static readonly UIType StageFastCompleteUI = new UIType ("UI/UnitUI/Map/RushUI_panel",typeof(StageFastCompleteView), EUILayer.NoticePop);

	public static readonly UIType VipAlertUI = new UIType("UI/UnitUI/Tips/VipAlert", typeof(VipAlertView),EUILayer.MessageBox);

	//上仙
	public static readonly UIType HallowUI = new UIType("UI/UnitUI/Hallows/HallowsUI",typeof(HallowUIView),EUILayer.PanelMax);

	/// <summary>
	/// HallowOtherUI and HallowPhotoUI reuse HallowUI's path and layer with other view types, so
	/// all three have the Name "HallowsUI".
	/// </summary>
	public static readonly UIType HallowOtherUI = new UIType("UI/UnitUI/Hallows/HallowsUI",typeof(HallowOtherUIView),EUILayer.PanelMax);

	public static readonly UIType HallowPhotoUI = new UIType("UI/UnitUI/Hallows/HallowsUI",typeof(HallowPhotoUIView),EUILayer.PanelMax);

	public static readonly UIType HallowInfoUI = new UIType("UI/UnitUI/Hallows/HallowsInfoUI",typeof(HallowInfoUIView),EUILayer.NoticePop);
	/// <summary>
	/// Both this entry and CombineHallowInfoUI reuse the HallowsInfoUI path with their own view
	/// types.
	/// </summary>
	public static readonly UIType OtherHallowInfoUI = new UIType("UI/UnitUI/Hallows/HallowsInfoUI",typeof(OtherHallowInfoUIView),EUILayer.NoticePop);

	public static readonly UIType CombineHallowInfoUI = new UIType("UI/UnitUI/Hallows/HallowsInfoUI",typeof(CombineHallowInfoUIView),EUILayer.NoticePop);

	public static readonly UIType HallowUpgradeEndShow = new UIType("UI/UnitUI/Hallows/StrMasterHallowsUI", typeof(HallowUpgradeEndShowUIView),EUILayer.NoticePop);

	public static readonly UIType ChangeHallowListUI = new UIType("UI/UnitUI/Hallows/ChangeHallowsUI", typeof(ChangeHallowListUIView),EUILayer.PanelMax);

	public static readonly UIType HallowsListUI = new UIType("UI/UnitUI/Hallows/HallowsListUI", typeof(HallowListUIView),EUILayer.PanelMax);

	public static readonly UIType HallowChooseExpItemUI = new UIType("UI/UnitUI/Hallows/ChooseExpItemUI", typeof(HallowChooseExpItemUIView),EUILayer.PanelMax);

	public static readonly UIType HallowForgeSelectUI = new UIType("UI/UnitUI/Hallows/ChooseHallowForgeItemUI", typeof(HallowForgeSelectListUI),EUILayer.PanelMax);

	/// <summary>
	/// The next two entries and HallowForgeSelectUI share ChooseHallowForgeItemUI and differ only
	/// in view type.
	/// </summary>
	public static readonly UIType HallowRebornSelectUI = new UIType("UI/UnitUI/Hallows/ChooseHallowForgeItemUI", typeof(HallowRebornSelectListUI),EUILayer.PanelMax);
	public static readonly UIType HallowMoveEnchantSelectUI = new UIType("UI/UnitUI/Hallows/ChooseHallowForgeItemUI", typeof(HallowMoveEnchantSelectListUI),EUILayer.PanelMax);

	//GM
	public static readonly UIType GMUI = new UIType ("UI/UnitUI/GM/gmui_panel", typeof(GMView),EUILayer.NoticePop);

	//LOADING WAIT
	public static readonly UIType WaittingForServerUI = new UIType("UI/UnitUI/Loading/waittingforserver",typeof(WaittingForServerUIView), EUILayer.NoLayer);
	/// <summary>
	/// Both loading entries pass NoLayer, which is the same value the constructors use when no
	/// layer is given.
	/// </summary>
	public static readonly UIType WaitingForLoadUI = new UIType("UI/UnitUI/Loading/waitingforload",typeof(WaitingForLoadView), EUILayer.NoLayer);
}
