/*
 * Exposes the UIType class to Lua scripts through LuaInterface. Register builds a table of
 * callable methods and a table of named fields, then passes both to LuaScriptMgr.RegisterLib under
 * the Lua name "UIType". Every callback follows the Lua C-function contract: it reads its inputs
 * from the Lua stack of the given state, pushes any results, and returns how many values it
 * pushed. Instance accessors take the target object from stack slot 1, and setters read the new
 * value from slot 3. The static accessors ignore the stack and push a shared UIType value. Lua
 * code can reach none of these callbacks until Register has run on that state.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks plus one cached Type, so the same functions serve every Lua state
/// they are registered on.
/// </summary>
public class UITypeWrap
{
	/// <summary>
	/// Registers UIType on the Lua state L. The method table and field table are built fresh on
	/// each call and handed over together, so a member exists in Lua only if it is listed here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method bindings. "New" routes to _CreateUIType, which picks a constructor by argument
		// count. "__tostring" is the metamethod used by Lua's tostring() and tolerates a
		// non-object receiver. "ToString" is the explicit method form and insists on exactly one
		// argument.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ToString", ToString),
			new LuaMethod("New", _CreateUIType),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
		};

		// Each field pairs a getter with a setter, and a null setter makes the field read-only
		// from Lua. LuaCtor, LuaTipsCtor, the three cache and interaction flags, Path, Name and
		// Layer are read-write instance members. ViewType and IsCanClone are read-only instance
		// members. The long run from MainUI to WaitingForLoadUI maps static UIType members, all
		// read-only.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("LuaCtor", get_LuaCtor, set_LuaCtor),
			new LuaField("LuaTipsCtor", get_LuaTipsCtor, set_LuaTipsCtor),
			new LuaField("isUserInteractable", get_isUserInteractable, set_isUserInteractable),
			new LuaField("isCacheable", get_isCacheable, set_isCacheable),
			new LuaField("isPrefabCacheable", get_isPrefabCacheable, set_isPrefabCacheable),
			new LuaField("MainUI", get_MainUI, null),
			new LuaField("SellDebris_UI", get_SellDebris_UI, null),
			new LuaField("SellDebrisColorChoose_UI", get_SellDebrisColorChoose_UI, null),
			new LuaField("Android_System_NoticeCommonPopUI", get_Android_System_NoticeCommonPopUI, null),
			new LuaField("Android_System_PopBaseWinUI", get_Android_System_PopBaseWinUI, null),
			new LuaField("NoticeCommonPopUI", get_NoticeCommonPopUI, null),
			new LuaField("PopBaseWinUI", get_PopBaseWinUI, null),
			new LuaField("CostDiamondCommonAlertUI", get_CostDiamondCommonAlertUI, null),
			new LuaField("JumpPanelUI", get_JumpPanelUI, null),
			new LuaField("DefaultPopBaseWinUI", get_DefaultPopBaseWinUI, null),
			new LuaField("TalkUI", get_TalkUI, null),
			new LuaField("RoleResourceLayerViewUI", get_RoleResourceLayerViewUI, null),
			new LuaField("FloatingUI", get_FloatingUI, null),
			new LuaField("TipsUI", get_TipsUI, null),
			new LuaField("ItemsGetViewUI", get_ItemsGetViewUI, null),
			new LuaField("CommonGetRewardPreviewUI", get_CommonGetRewardPreviewUI, null),
			new LuaField("DialogUI", get_DialogUI, null),
			new LuaField("PopBaseWinUI_Multiple", get_PopBaseWinUI_Multiple, null),
			new LuaField("PopBaseWinUI_Other", get_PopBaseWinUI_Other, null),
			new LuaField("HowGetItemUI", get_HowGetItemUI, null),
			new LuaField("GetItemInfoUI", get_GetItemInfoUI, null),
			new LuaField("ItemBeingComposeUI", get_ItemBeingComposeUI, null),
			new LuaField("ShowBoxContentUI", get_ShowBoxContentUI, null),
			new LuaField("DebugUI", get_DebugUI, null),
			new LuaField("ArtFontUI", get_ArtFontUI, null),
			new LuaField("FightGuideUI", get_FightGuideUI, null),
			new LuaField("FightNormalUI", get_FightNormalUI, null),
			new LuaField("FightWildUI", get_FightWildUI, null),
			new LuaField("FightWildInfoUI", get_FightWildInfoUI, null),
			new LuaField("FightPVPUI", get_FightPVPUI, null),
			new LuaField("FightSuccessedUI", get_FightSuccessedUI, null),
			new LuaField("FightFailedUI", get_FightFailedUI, null),
			new LuaField("FightPlaySkillUI", get_FightPlaySkillUI, null),
			new LuaField("FightPauseUI", get_FightPauseUI, null),
			new LuaField("FightJiHuoUI", get_FightJiHuoUI, null),
			new LuaField("FightStageTipUI", get_FightStageTipUI, null),
			new LuaField("FightPVPRankUI", get_FightPVPRankUI, null),
			new LuaField("FightFlopCardUI", get_FightFlopCardUI, null),
			new LuaField("FightCollectUI", get_FightCollectUI, null),
			new LuaField("FightTipsUI", get_FightTipsUI, null),
			new LuaField("FightDeadUI", get_FightDeadUI, null),
			new LuaField("BossIntroUI", get_BossIntroUI, null),
			new LuaField("SkipStoryUI", get_SkipStoryUI, null),
			new LuaField("FightGuideTipUI", get_FightGuideTipUI, null),
			new LuaField("FightTowerTipUI", get_FightTowerTipUI, null),
			new LuaField("FightEscortTipUI", get_FightEscortTipUI, null),
			new LuaField("FightWildModeUI", get_FightWildModeUI, null),
			new LuaField("AreanaBattleStartCountDownUI", get_AreanaBattleStartCountDownUI, null),
			new LuaField("BaseStringTipsUI", get_BaseStringTipsUI, null),
			new LuaField("SkillTipUI", get_SkillTipUI, null),
			new LuaField("FateTipUI", get_FateTipUI, null),
			new LuaField("BagItemTipUI", get_BagItemTipUI, null),
			new LuaField("GemItemTipUI", get_GemItemTipUI, null),
			new LuaField("RewardContentBaseTipUI", get_RewardContentBaseTipUI, null),
			new LuaField("RoleInfoTipsViewUI", get_RoleInfoTipsViewUI, null),
			new LuaField("DisconnectViewUI", get_DisconnectViewUI, null),
			new LuaField("ResourcesItemTipsUI", get_ResourcesItemTipsUI, null),
			new LuaField("EquipTipsUI", get_EquipTipsUI, null),
			new LuaField("HallowTipsUI", get_HallowTipsUI, null),
			new LuaField("ScriptTipsUI", get_ScriptTipsUI, null),
			new LuaField("TreasureUI", get_TreasureUI, null),
			new LuaField("CoatUI", get_CoatUI, null),
			new LuaField("CoatTipsUI", get_CoatTipsUI, null),
			new LuaField("UpgradeEffectUI", get_UpgradeEffectUI, null),
			new LuaField("ChangeEquipmentsUI", get_ChangeEquipmentsUI, null),
			new LuaField("EquipmentsListUI", get_EquipmentsListUI, null),
			new LuaField("EquipmentsUI", get_EquipmentsUI, null),
			new LuaField("EquipmentsOtherUI", get_EquipmentsOtherUI, null),
			new LuaField("EquipmentsHandBookUI", get_EquipmentsHandBookUI, null),
			new LuaField("EquipmentsInfoUI", get_EquipmentsInfoUI, null),
			new LuaField("OtherEquipmentsInfoUI", get_OtherEquipmentsInfoUI, null),
			new LuaField("AutoStarUpUI", get_AutoStarUpUI, null),
			new LuaField("StrMasterUI", get_StrMasterUI, null),
			new LuaField("HeroAttributesUI", get_HeroAttributesUI, null),
			new LuaField("OtherHeroAttributesUI", get_OtherHeroAttributesUI, null),
			new LuaField("HandBookHeroAttributesUI", get_HandBookHeroAttributesUI, null),
			new LuaField("HeroListUI", get_HeroListUI, null),
			new LuaField("HeroStarUpConfirmUI", get_HeroStarUpConfirmUI, null),
			new LuaField("HeroSkillTipsUI", get_HeroSkillTipsUI, null),
			new LuaField("CallShowUI", get_CallShowUI, null),
			new LuaField("PropDetailsInfoUI", get_PropDetailsInfoUI, null),
			new LuaField("HeroFatePanel", get_HeroFatePanel, null),
			new LuaField("HeroHandBookFatePanel", get_HeroHandBookFatePanel, null),
			new LuaField("BagUI", get_BagUI, null),
			new LuaField("ItemSellComUI", get_ItemSellComUI, null),
			new LuaField("ItemUseViewUI", get_ItemUseViewUI, null),
			new LuaField("DecomposeUI", get_DecomposeUI, null),
			new LuaField("DecomposeSelectUI", get_DecomposeSelectUI, null),
			new LuaField("DecomposeAlertUI", get_DecomposeAlertUI, null),
			new LuaField("MoveStarConfirmUI", get_MoveStarConfirmUI, null),
			new LuaField("PartnerAttributesUI", get_PartnerAttributesUI, null),
			new LuaField("PartnerAttributesOtherUI", get_PartnerAttributesOtherUI, null),
			new LuaField("PartnerGemsUI", get_PartnerGemsUI, null),
			new LuaField("PartnerGemsOtherUI", get_PartnerGemsOtherUI, null),
			new LuaField("ChangeFatterFateUI", get_ChangeFatterFateUI, null),
			new LuaField("ChangePartnerUI", get_ChangePartnerUI, null),
			new LuaField("PartnerUI", get_PartnerUI, null),
			new LuaField("OtherPlayerTeamUI", get_OtherPlayerTeamUI, null),
			new LuaField("TeamWorkUI", get_TeamWorkUI, null),
			new LuaField("TeamWildUI", get_TeamWildUI, null),
			new LuaField("TeamArenaUI", get_TeamArenaUI, null),
			new LuaField("ChangeYuanJunUI", get_ChangeYuanJunUI, null),
			new LuaField("StrFateUI", get_StrFateUI, null),
			new LuaField("QuickEnhanceConfirmUI", get_QuickEnhanceConfirmUI, null),
			new LuaField("PropChangeViewUI", get_PropChangeViewUI, null),
			new LuaField("GemsViewUI", get_GemsViewUI, null),
			new LuaField("GemComposeViewUI", get_GemComposeViewUI, null),
			new LuaField("GemMasterUI", get_GemMasterUI, null),
			new LuaField("PartnerFateUI", get_PartnerFateUI, null),
			new LuaField("OtherPartnerFateUI", get_OtherPartnerFateUI, null),
			new LuaField("LoginUI", get_LoginUI, null),
			new LuaField("InputAccountUI", get_InputAccountUI, null),
			new LuaField("NoticeUI", get_NoticeUI, null),
			new LuaField("LoginCDKUI", get_LoginCDKUI, null),
			new LuaField("ChooseServerUI", get_ChooseServerUI, null),
			new LuaField("RegisterUI", get_RegisterUI, null),
			new LuaField("BigMapUI", get_BigMapUI, null),
			new LuaField("MapStageUI", get_MapStageUI, null),
			new LuaField("StarBoxUI", get_StarBoxUI, null),
			new LuaField("StageFastCompleteUI", get_StageFastCompleteUI, null),
			new LuaField("VipAlertUI", get_VipAlertUI, null),
			new LuaField("HallowUI", get_HallowUI, null),
			new LuaField("HallowOtherUI", get_HallowOtherUI, null),
			new LuaField("HallowPhotoUI", get_HallowPhotoUI, null),
			new LuaField("HallowInfoUI", get_HallowInfoUI, null),
			new LuaField("OtherHallowInfoUI", get_OtherHallowInfoUI, null),
			new LuaField("CombineHallowInfoUI", get_CombineHallowInfoUI, null),
			new LuaField("HallowUpgradeEndShow", get_HallowUpgradeEndShow, null),
			new LuaField("ChangeHallowListUI", get_ChangeHallowListUI, null),
			new LuaField("HallowsListUI", get_HallowsListUI, null),
			new LuaField("HallowChooseExpItemUI", get_HallowChooseExpItemUI, null),
			new LuaField("HallowForgeSelectUI", get_HallowForgeSelectUI, null),
			new LuaField("HallowRebornSelectUI", get_HallowRebornSelectUI, null),
			new LuaField("HallowMoveEnchantSelectUI", get_HallowMoveEnchantSelectUI, null),
			new LuaField("GMUI", get_GMUI, null),
			new LuaField("WaittingForServerUI", get_WaittingForServerUI, null),
			new LuaField("WaitingForLoadUI", get_WaitingForLoadUI, null),
			new LuaField("Path", get_Path, set_Path),
			new LuaField("Name", get_Name, set_Name),
			new LuaField("Layer", get_Layer, set_Layer),
			new LuaField("ViewType", get_ViewType, null),
			new LuaField("IsCanClone", get_IsCanClone, null),
		};

		// Registers under the global name "UIType" with System.Object passed as the base type. The
		// getters and setters above are resolved through the field names given in the table.
		LuaScriptMgr.RegisterLib(L, "UIType", typeof(UIType), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Marks the method as a native-callable Lua function so it can be invoked from the Lua runtime
	/// under ahead-of-time compilation. Every callback in this class carries the same attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIType(IntPtr L)
	{
		// The argument count alone selects the constructor overload. Argument types are only read
		// after a branch is chosen, so a call with the right count but wrong types fails inside
		// the LuaScriptMgr getters rather than falling through to the error below.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments the parameterless constructor is used. For example, UIType.New() from
		// Lua yields one default UIType on the stack.
		if (count == 0)
		{
			// The new object is pushed with PushObject, the same call the static getters use for
			// UIType values, so Lua receives a wrapped UIType rather than a plain table.
			UIType obj = new UIType();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 3)
		{
			// Three-argument form, with slots in this order: 1 is a string, 2 is a Type object,
			// and 3 is an EUILayer. For example, New(path, someType, layer) lands here.
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 2);
			// The layer comes back as object from GetNetObject and is unboxed with a cast to
			// EUILayer.
			EUILayer arg2 = (EUILayer)LuaScriptMgr.GetNetObject(L, 3, typeof(EUILayer));
			UIType obj = new UIType(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 4)
		{
			// Four-argument form. Compared with the three-argument form, a boolean is inserted at
			// slot 3, which shifts the layer to slot 4.
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 2);
			// GetBoolean reads slot 3 and converts it to a C# bool before the constructor runs.
			System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
			EUILayer arg3 = (EUILayer)LuaScriptMgr.GetNetObject(L, 4, typeof(EUILayer));
			UIType obj = new UIType(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 7)
		{
			// Seven-argument form, with slots 1 string, 2 Type, 3 and 4 booleans, 5 EUILayer, 6
			// and 7 booleans. Callers must keep this exact order, because only the count is
			// checked before the values are read.
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 2);
			System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
			System.Boolean arg3 = LuaScriptMgr.GetBoolean(L, 4);
			// The layer sits at slot 5 here, between the two pairs of booleans, unlike the shorter
			// forms where it comes last.
			EUILayer arg4 = (EUILayer)LuaScriptMgr.GetNetObject(L, 5, typeof(EUILayer));
			System.Boolean arg5 = LuaScriptMgr.GetBoolean(L, 6);
			System.Boolean arg6 = LuaScriptMgr.GetBoolean(L, 7);
			// All seven values are passed positionally to the matching constructor in the same
			// order they were read from the stack.
			UIType obj = new UIType(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any other count, such as 1, 2, 5, 6 or more than 7, raises a Lua error naming
		// UIType.New. The return value only satisfies the C# signature, since luaL_error does not
		// return normally.
		return LuaDLL.luaL_error(L, "invalid arguments to method: UIType.New");
	}

	/// <summary>
	/// Pushes the cached classType so Lua can obtain the System.Type for UIType. The stack is not
	/// inspected, so any arguments are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for the instance member LuaCtor. Slot 1 holds the object being indexed. GetLuaObject
	/// returns the wrapped object, and the cast then assumes it is a UIType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LuaCtor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// If slot 1 holds a wrapped object of another class, this cast throws instead of reaching
		// the null branch.
		UIType obj = (UIType)o;

		// A null object means slot 1 held no wrapped object. The error text then depends on the
		// Lua type found in that slot.
		if (obj == null)
		{
			// When slot 1 is a table rather than a wrapped UIType, the member is reported as
			// unknown. Any other value, including nil, is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name LuaCtor");
			else
				return LuaDLL.luaL_error(L, "attempt to index LuaCtor on a nil value");
		}

		// Pushes the stored LuaCtor value and reports one result to Lua.
		LuaScriptMgr.Push(L, obj.LuaCtor);
		return 1;
	}

	/// <summary>
	/// Same null and table checks as get_LuaCtor, but pushes LuaTipsCtor instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LuaTipsCtor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name LuaTipsCtor");
			else
				return LuaDLL.luaL_error(L, "attempt to index LuaTipsCtor on a nil value");
		}

		// Pushes whatever LuaTipsCtor currently holds. It is assigned from Lua through
		// set_LuaTipsCtor.
		LuaScriptMgr.Push(L, obj.LuaTipsCtor);
		return 1;
	}

	/// <summary>
	/// Reads the isUserInteractable flag using the same object lookup and error split as the other
	/// instance getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isUserInteractable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name isUserInteractable");
			else
				return LuaDLL.luaL_error(L, "attempt to index isUserInteractable on a nil value");
		}

		// The flag is pushed as a Lua boolean, and exactly one value is returned.
		LuaScriptMgr.Push(L, obj.isUserInteractable);
		return 1;
	}

	/// <summary>
	/// Getter for isCacheable. Only the member pushed and the member named in the error messages
	/// differ from the other instance getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isCacheable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name isCacheable");
			else
				return LuaDLL.luaL_error(L, "attempt to index isCacheable on a nil value");
		}

		LuaScriptMgr.Push(L, obj.isCacheable);
		return 1;
	}

	/// <summary>
	/// Getter for isPrefabCacheable. It is writable from Lua through set_isPrefabCacheable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPrefabCacheable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name isPrefabCacheable");
			else
				return LuaDLL.luaL_error(L, "attempt to index isPrefabCacheable on a nil value");
		}

		LuaScriptMgr.Push(L, obj.isPrefabCacheable);
		return 1;
	}

	/// <summary>
	/// Static getter. It never looks at slot 1, so it behaves the same whether read from the
	/// library table or from an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MainUI(IntPtr L)
	{
		// PushObject is used here rather than Push, matching how constructed UIType objects are
		// returned from New. Lua therefore sees the static entries and new instances in the same
		// wrapped form.
		LuaScriptMgr.PushObject(L, UIType.MainUI);
		return 1;
	}

	/// <summary>
	/// Like get_MainUI, this reads a static member on each access and pushes the current value
	/// without checking it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SellDebris_UI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.SellDebris_UI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SellDebrisColorChoose_UI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.SellDebrisColorChoose_UI);
		return 1;
	}

	/// <summary>
	/// The two Android_System entries are exposed as separate static members from NoticeCommonPopUI
	/// and PopBaseWinUI, so Lua must name the exact one it wants.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Android_System_NoticeCommonPopUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.Android_System_NoticeCommonPopUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Android_System_PopBaseWinUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.Android_System_PopBaseWinUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NoticeCommonPopUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.NoticeCommonPopUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PopBaseWinUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.PopBaseWinUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CostDiamondCommonAlertUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.CostDiamondCommonAlertUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JumpPanelUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.JumpPanelUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultPopBaseWinUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.DefaultPopBaseWinUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TalkUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.TalkUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleResourceLayerViewUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.RoleResourceLayerViewUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FloatingUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FloatingUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TipsUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.TipsUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemsGetViewUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ItemsGetViewUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CommonGetRewardPreviewUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.CommonGetRewardPreviewUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DialogUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.DialogUI);
		return 1;
	}

	/// <summary>
	/// The _Multiple and _Other variants are distinct static members. Lua reads them under the same
	/// names as on UIType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PopBaseWinUI_Multiple(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.PopBaseWinUI_Multiple);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PopBaseWinUI_Other(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.PopBaseWinUI_Other);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HowGetItemUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HowGetItemUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetItemInfoUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.GetItemInfoUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemBeingComposeUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ItemBeingComposeUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShowBoxContentUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ShowBoxContentUI);
		return 1;
	}

	/// <summary>
	/// Static getter for DebugUI, with the same shape as the other static getters: push one value
	/// and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DebugUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.DebugUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ArtFontUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ArtFontUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightGuideUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightGuideUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightNormalUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightNormalUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightWildUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightWildUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightWildInfoUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightWildInfoUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightPVPUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightPVPUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightSuccessedUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightSuccessedUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightFailedUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightFailedUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightPlaySkillUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightPlaySkillUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightPauseUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightPauseUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightJiHuoUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightJiHuoUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightStageTipUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightStageTipUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightPVPRankUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightPVPRankUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightFlopCardUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightFlopCardUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightCollectUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightCollectUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightTipsUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightTipsUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightDeadUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightDeadUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BossIntroUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.BossIntroUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkipStoryUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.SkipStoryUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightGuideTipUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightGuideTipUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightTowerTipUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightTowerTipUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightEscortTipUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightEscortTipUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightWildModeUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FightWildModeUI);
		return 1;
	}

	/// <summary>
	/// The Lua field name matches the C# member name exactly as spelled, so scripts must use the
	/// same spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AreanaBattleStartCountDownUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.AreanaBattleStartCountDownUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BaseStringTipsUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.BaseStringTipsUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillTipUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.SkillTipUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FateTipUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.FateTipUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BagItemTipUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.BagItemTipUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GemItemTipUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.GemItemTipUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardContentBaseTipUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.RewardContentBaseTipUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleInfoTipsViewUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.RoleInfoTipsViewUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DisconnectViewUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.DisconnectViewUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResourcesItemTipsUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ResourcesItemTipsUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipTipsUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.EquipTipsUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowTipsUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HallowTipsUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScriptTipsUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ScriptTipsUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TreasureUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.TreasureUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CoatUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.CoatUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CoatTipsUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.CoatTipsUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UpgradeEffectUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.UpgradeEffectUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChangeEquipmentsUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ChangeEquipmentsUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipmentsListUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.EquipmentsListUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipmentsUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.EquipmentsUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipmentsOtherUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.EquipmentsOtherUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipmentsHandBookUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.EquipmentsHandBookUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipmentsInfoUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.EquipmentsInfoUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OtherEquipmentsInfoUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.OtherEquipmentsInfoUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoStarUpUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.AutoStarUpUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StrMasterUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.StrMasterUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroAttributesUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HeroAttributesUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OtherHeroAttributesUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.OtherHeroAttributesUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HandBookHeroAttributesUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HandBookHeroAttributesUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroListUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HeroListUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroStarUpConfirmUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HeroStarUpConfirmUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroSkillTipsUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HeroSkillTipsUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CallShowUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.CallShowUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PropDetailsInfoUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.PropDetailsInfoUI);
		return 1;
	}

	/// <summary>
	/// Not every static entry ends in "UI". The field table keys must match UIType's member names
	/// as written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroFatePanel(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HeroFatePanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroHandBookFatePanel(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HeroHandBookFatePanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BagUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.BagUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemSellComUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ItemSellComUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemUseViewUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ItemUseViewUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DecomposeUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.DecomposeUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DecomposeSelectUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.DecomposeSelectUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DecomposeAlertUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.DecomposeAlertUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MoveStarConfirmUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.MoveStarConfirmUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerAttributesUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.PartnerAttributesUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerAttributesOtherUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.PartnerAttributesOtherUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerGemsUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.PartnerGemsUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerGemsOtherUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.PartnerGemsOtherUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChangeFatterFateUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ChangeFatterFateUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChangePartnerUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ChangePartnerUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.PartnerUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OtherPlayerTeamUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.OtherPlayerTeamUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TeamWorkUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.TeamWorkUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TeamWildUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.TeamWildUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TeamArenaUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.TeamArenaUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChangeYuanJunUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ChangeYuanJunUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StrFateUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.StrFateUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QuickEnhanceConfirmUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.QuickEnhanceConfirmUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PropChangeViewUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.PropChangeViewUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GemsViewUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.GemsViewUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GemComposeViewUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.GemComposeViewUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GemMasterUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.GemMasterUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerFateUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.PartnerFateUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OtherPartnerFateUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.OtherPartnerFateUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.LoginUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InputAccountUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.InputAccountUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NoticeUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.NoticeUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginCDKUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.LoginCDKUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChooseServerUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ChooseServerUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RegisterUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.RegisterUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BigMapUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.BigMapUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapStageUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.MapStageUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StarBoxUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.StarBoxUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StageFastCompleteUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.StageFastCompleteUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipAlertUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.VipAlertUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HallowUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowOtherUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HallowOtherUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowPhotoUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HallowPhotoUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowInfoUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HallowInfoUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OtherHallowInfoUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.OtherHallowInfoUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CombineHallowInfoUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.CombineHallowInfoUI);
		return 1;
	}

	/// <summary>
	/// HallowUpgradeEndShow is registered under its exact name, like every other static entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowUpgradeEndShow(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HallowUpgradeEndShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChangeHallowListUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.ChangeHallowListUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowsListUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HallowsListUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowChooseExpItemUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HallowChooseExpItemUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowForgeSelectUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HallowForgeSelectUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowRebornSelectUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HallowRebornSelectUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowMoveEnchantSelectUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.HallowMoveEnchantSelectUI);
		return 1;
	}

	/// <summary>
	/// Static getter for GMUI. No instance is needed, and the value pushed is whatever the static
	/// member holds at call time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GMUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.GMUI);
		return 1;
	}

	/// <summary>
	/// The Lua key keeps the C# spelling of WaittingForServerUI, which differs from
	/// WaitingForLoadUI below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WaittingForServerUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.WaittingForServerUI);
		return 1;
	}

	/// <summary>
	/// Last of the static getters. Lua reads the static member through the library table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WaitingForLoadUI(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UIType.WaitingForLoadUI);
		return 1;
	}

	/// <summary>
	/// Getter for Path. Path is also writable through set_Path, so the value returned reflects any
	/// earlier assignment from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Path(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name Path");
			else
				return LuaDLL.luaL_error(L, "attempt to index Path on a nil value");
		}

		// Path is pushed as a string.
		LuaScriptMgr.Push(L, obj.Path);
		return 1;
	}

	/// <summary>
	/// Getter for Name, with the same lookup and error handling as get_Path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name Name");
			else
				return LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	/// <summary>
	/// Getter for Layer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Layer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name Layer");
			else
				return LuaDLL.luaL_error(L, "attempt to index Layer on a nil value");
		}

		// The cast to Enum selects the Push overload for enums, so the layer is pushed through
		// that overload rather than as a general object.
		LuaScriptMgr.Push(L, (Enum)obj.Layer);
		return 1;
	}

	/// <summary>
	/// ViewType has no setter registered, so Lua can read it but any assignment goes through the
	/// library's handling of read-only fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ViewType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name ViewType");
			else
				return LuaDLL.luaL_error(L, "attempt to index ViewType on a nil value");
		}

		// Pushes the ViewType value and returns one result.
		LuaScriptMgr.Push(L, obj.ViewType);
		return 1;
	}

	/// <summary>
	/// Read-only getter for IsCanClone, which has no matching setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsCanClone(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name IsCanClone");
			else
				return LuaDLL.luaL_error(L, "attempt to index IsCanClone on a nil value");
		}

		LuaScriptMgr.Push(L, obj.IsCanClone);
		return 1;
	}

	/// <summary>
	/// Setter for LuaCtor. For setters, slot 1 is the target object and the new value is read from
	/// slot 3. Slot 2 is left unread.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LuaCtor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name LuaCtor");
			else
				return LuaDLL.luaL_error(L, "attempt to index LuaCtor on a nil value");
		}

		// Stores the function wrapper that GetLuaFunction returns, and that reference is what
		// get_LuaCtor later pushes back. Zero values are returned because an assignment yields
		// nothing to Lua.
		obj.LuaCtor = LuaScriptMgr.GetLuaFunction(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for LuaTipsCtor, mirroring set_LuaCtor with the same slot layout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LuaTipsCtor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name LuaTipsCtor");
			else
				return LuaDLL.luaL_error(L, "attempt to index LuaTipsCtor on a nil value");
		}

		// The value at slot 3 is read as a Lua function.
		obj.LuaTipsCtor = LuaScriptMgr.GetLuaFunction(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for isUserInteractable. The same null and table check guards the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isUserInteractable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name isUserInteractable");
			else
				return LuaDLL.luaL_error(L, "attempt to index isUserInteractable on a nil value");
		}

		// GetBoolean converts slot 3 to a C# bool before it is assigned.
		obj.isUserInteractable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for isCacheable, which follows the same three-slot layout as the other setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isCacheable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name isCacheable");
			else
				return LuaDLL.luaL_error(L, "attempt to index isCacheable on a nil value");
		}

		obj.isCacheable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for isPrefabCacheable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPrefabCacheable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name isPrefabCacheable");
			else
				return LuaDLL.luaL_error(L, "attempt to index isPrefabCacheable on a nil value");
		}

		// Slot 3 is converted through GetBoolean.
		obj.isPrefabCacheable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for Path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Path(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name Path");
			else
				return LuaDLL.luaL_error(L, "attempt to index Path on a nil value");
		}

		// Slot 3 is read as a string, and the result is stored directly on the object.
		obj.Path = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for Name, the same as set_Path apart from the member written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name Name");
			else
				return LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
		}

		obj.Name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for Layer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Layer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIType obj = (UIType)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name Layer");
			else
				return LuaDLL.luaL_error(L, "attempt to index Layer on a nil value");
		}

		// The new layer is fetched as a .NET object of type EUILayer from slot 3 and unboxed with
		// a cast, mirroring how New reads its layer argument.
		obj.Layer = (EUILayer)LuaScriptMgr.GetNetObject(L, 3, typeof(EUILayer));
		return 0;
	}

	/// <summary>
	/// Handler for the __tostring metamethod. Unlike the other callbacks, it does not raise an
	/// error when slot 1 holds no wrapped object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		// A wrapped object returns its own ToString text.
		if (obj != null)
			LuaScriptMgr.Push(L, obj.ToString());
		else
			LuaScriptMgr.Push(L, "Table: UIType");

		// One string is returned in either branch.
		return 1;
	}

	/// <summary>
	/// Explicit ToString method called from Lua as obj:ToString().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		// Requires exactly one value on the stack, the receiver, and raises a Lua error on any
		// other count.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches slot 1 as the receiver. The "UIType" argument is passed along
		// with the slot number.
		UIType self = (UIType)LuaScriptMgr.GetNetObjectSelf(L, 1, "UIType");
		// Calls the object's own ToString, so the text Lua receives comes from UIType itself.
		string s = self.ToString();
		LuaScriptMgr.Push(L, s);
		return 1;
	}

	/// <summary>
	/// Cached once when the class is initialized and returned by GetClassType, which avoids
	/// evaluating typeof on each call.
	/// </summary>
	static Type classType = typeof(UIType);
}
