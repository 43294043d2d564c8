/*
 * Exposes ScriptUIManager to Lua. Register builds a table of method bindings and a table of
 * getter-only fields, then hands both to LuaScriptMgr.RegisterLib under the name
 * "Water.ScriptUIManager". Each binding is a static LuaCSFunction that reads its arguments from
 * the Lua stack of state L, converts them to C# types and calls the matching ScriptUIManager
 * member. Instance methods take the manager as self at stack index 1. The int a binding returns is
 * the count of values it pushed back for Lua, so bindings without a result return 0. The wrapper
 * keeps no state apart from the cached class type; all UI state lives in ScriptUIManager.
 */
using System;
using Water;
using LuaInterface;
using UObject = UnityEngine.Object;

/// <summary>
/// Every member except the empty constructor is static, so Lua can use the bindings without any
/// instance of this wrapper class.
/// </summary>
public class Water_ScriptUIManagerWrap
{
	public Water_ScriptUIManagerWrap()
	{
	}
	/// <summary>
	/// Must run against the live Lua state before any script touches Water.ScriptUIManager. Lua
	/// sees the string names in these tables, not the C# method names. Spellings such as
	/// ChangeAtuoClosePop, ScriptDispacthEvent and SetGriphicsGrey are therefore part of the
	/// Lua-facing contract, and changing a string breaks Lua callers even if the C# side still
	/// compiles.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-visible name with its wrapper. "New" maps to the constructor
		// wrapper and "GetClassType" to the type getter. SetImageSprite is the only static member
		// of ScriptUIManager here; the other names map to same-named instance wrappers.
		LuaMethod[] a = new LuaMethod[] {
			new LuaMethod("openUI", (LuaCSFunction)openUI),
			new LuaMethod("addSubUI", (LuaCSFunction)addSubUI),
			new LuaMethod("addSubUIToTransform", (LuaCSFunction)addSubUIToTransform),
			new LuaMethod("LoadAssetsWithOwner", (LuaCSFunction)LoadAssetsWithOwner),
			new LuaMethod("HideLayerByEUILayer", (LuaCSFunction)HideLayerByEUILayer),
			new LuaMethod("ShowLayerByEUILayer", (LuaCSFunction)ShowLayerByEUILayer),
			new LuaMethod("IsObjectDestoriedInCSharp", (LuaCSFunction)IsObjectDestoriedInCSharp),
			new LuaMethod("ShowGetItemUI", (LuaCSFunction)ShowGetItemUI),
			new LuaMethod("ShowLayerFirstUI", (LuaCSFunction)ShowLayerFirstUI),
			new LuaMethod("WorldToScreenPosition", (LuaCSFunction)WorldToScreenPosition),
			new LuaMethod("CloseUI", (LuaCSFunction)CloseUI),
			new LuaMethod("CloseUIWithUIHandleType", (LuaCSFunction)CloseUIWithUIHandleType),
			new LuaMethod("ChangeAtuoClosePop", (LuaCSFunction)ChangeAtuoClosePop),
			new LuaMethod("OnOpenRewardPreview", (LuaCSFunction)OnOpenRewardPreview),
			new LuaMethod("HasActiveViewInLayer", (LuaCSFunction)HasActiveViewInLayer),
			new LuaMethod("HasActiveInteractableViewInLayer", (LuaCSFunction)HasActiveInteractableViewInLayer),
			new LuaMethod("GetParentLayerRectTransform", (LuaCSFunction)GetParentLayerRectTransform),
			new LuaMethod("GetBaseViewByUIType", (LuaCSFunction)GetBaseViewByUIType),
			new LuaMethod("LoadSpriteWithOwner", (LuaCSFunction)LoadSpriteWithOwner),
			new LuaMethod("LoadSpriteFromCache", (LuaCSFunction)LoadSpriteFromCache),
			new LuaMethod("SetImageSprite", (LuaCSFunction)SetImageSprite),
			new LuaMethod("LoadSpriteAsset", (LuaCSFunction)LoadSpriteAsset),
			new LuaMethod("LoadTextureWithOwner", (LuaCSFunction)LoadTextureWithOwner),
			new LuaMethod("SetGriphicsGrey", (LuaCSFunction)SetGriphicsGrey),
			new LuaMethod("SetGraphicsGreyInChildren", (LuaCSFunction)SetGraphicsGreyInChildren),
			new LuaMethod("SetSelectableGrey", (LuaCSFunction)SetSelectableGrey),
			new LuaMethod("ScriptRegisterOrUpdataTips", (LuaCSFunction)ScriptRegisterOrUpdataTips),
			new LuaMethod("ScriptRemoveTips", (LuaCSFunction)ScriptRemoveTips),
			new LuaMethod("ScriptOpenMapOrGoMapNPC", (LuaCSFunction)ScriptOpenMapOrGoMapNPC),
			new LuaMethod("ScriptUIRoleInfoUpdate", (LuaCSFunction)ScriptUIRoleInfoUpdate),
			new LuaMethod("ScriptShowHeroAttUIByID", (LuaCSFunction)ScriptShowHeroAttUIByID),
			new LuaMethod("ScriptShowEquipUIByID", (LuaCSFunction)ScriptShowEquipUIByID),
			new LuaMethod("ScriptShowHallowUIByID", (LuaCSFunction)ScriptShowHallowUIByID),
			new LuaMethod("ModuleIdToInt", (LuaCSFunction)ModuleIdToInt),
			new LuaMethod("GetPropertyTypeByInt", (LuaCSFunction)GetPropertyTypeByInt),
			new LuaMethod("GetHoverLayerViewUI", (LuaCSFunction)GetHoverLayerViewUI),
			new LuaMethod("RecoverHoverViewUIParent", (LuaCSFunction)RecoverHoverViewUIParent),
			new LuaMethod("SetHoverViewUIParent", (LuaCSFunction)SetHoverViewUIParent),
			new LuaMethod("ScriptResShowListControl", (LuaCSFunction)ScriptResShowListControl),
			new LuaMethod("ScriptSetShowResIDsArray", (LuaCSFunction)ScriptSetShowResIDsArray),
			new LuaMethod("ScriptGetNowShowResIDs", (LuaCSFunction)ScriptGetNowShowResIDs),
			new LuaMethod("SetGobOrderLayerByEUIlayer", (LuaCSFunction)SetGobOrderLayerByEUIlayer),
			new LuaMethod("SetUIGobOrderLayerByEUIlayer", (LuaCSFunction)SetUIGobOrderLayerByEUIlayer),
			new LuaMethod("ResetUIGobOrderLayer", (LuaCSFunction)ResetUIGobOrderLayer),
			new LuaMethod("ScriptDispacthEvent", (LuaCSFunction)ScriptDispacthEvent),
			new LuaMethod("ScriptAddEvent", (LuaCSFunction)ScriptAddEvent),
			new LuaMethod("AddOnValueChangeToSlider", (LuaCSFunction)AddOnValueChangeToSlider),
			new LuaMethod("AddOnValueChangeToScrollRect", (LuaCSFunction)AddOnValueChangeToScrollRect),
			new LuaMethod("AddOnValueChangeTo", (LuaCSFunction)AddOnValueChangeTo),
			new LuaMethod("AddOnEndEditTo", (LuaCSFunction)AddOnEndEditTo),
			new LuaMethod("RemoveOnValueChangeTo", (LuaCSFunction)RemoveOnValueChangeTo),
			new LuaMethod("RemoveOnEndEditTo", (LuaCSFunction)RemoveOnEndEditTo),
			new LuaMethod("MoveOrOpenNpcUI", (LuaCSFunction)MoveOrOpenNpcUI),
			new LuaMethod("MoveToNpcAndOpenDialogueUIFromLua", (LuaCSFunction)MoveToNpcAndOpenDialogueUIFromLua),
			new LuaMethod("ShowDialogView", (LuaCSFunction)ShowDialogView),
			new LuaMethod("GetRectTransform", (LuaCSFunction)GetRectTransform),
			new LuaMethod("SetSkinnedMeshRenderersBlack", (LuaCSFunction)SetSkinnedMeshRenderersBlack),
			new LuaMethod("LengthOfString", (LuaCSFunction)LengthOfString),
			new LuaMethod("ReplaceChatExpressionText", (LuaCSFunction)ReplaceChatExpressionText),
			new LuaMethod("SubString", (LuaCSFunction)SubString),
			new LuaMethod("SubStringByTextLength", (LuaCSFunction)SubStringByTextLength),
			new LuaMethod("SetScriptCustomAutoClose", (LuaCSFunction)SetScriptCustomAutoClose),
			new LuaMethod("ClearScriptCustomAutoClose", (LuaCSFunction)ClearScriptCustomAutoClose),
			new LuaMethod("downloadSprite", (LuaCSFunction)downloadSprite),
			new LuaMethod("ForceRebuild", (LuaCSFunction)ForceRebuild),
			new LuaMethod("New", (LuaCSFunction)_CreateWater_ScriptUIManager),
			new LuaMethod("GetClassType", (LuaCSFunction)GetClassType)
		};
		// Each field is given only a getter and a null setter slot, so these names are read-only
		// from Lua. Three fields return fixed strings, Instance returns the static singleton, and
		// EventManager and UICamera read from the object at stack index 1.
		LuaField[] b = new LuaField[] {
			new LuaField("OnRoleLevelupClose", (LuaCSFunction)get_OnRoleLevelupClose, null),
			new LuaField("OnRedDotReminderUpdate", (LuaCSFunction)get_OnRedDotReminderUpdate, null),
			new LuaField("OnRedDotReminderCheck", (LuaCSFunction)get_OnRedDotReminderCheck, null),
			new LuaField("Instance", (LuaCSFunction)get_Instance, null),
			new LuaField("EventManager", (LuaCSFunction)get_EventManager, null),
			new LuaField("UICamera", (LuaCSFunction)get_UICamera, null)
		};
		// The name string "Water.ScriptUIManager" is repeated in every GetNetObjectSelf call
		// below, so keep all copies identical if the Lua type is renamed.
		LuaScriptMgr.RegisterLib(L, "Water.ScriptUIManager", typeof(ScriptUIManager), a, b, typeof(object));
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateWater_ScriptUIManager(IntPtr L)
	{
		// New is called as ScriptUIManager.New() with a dot and no arguments, so the stack must be
		// empty. Any argument count other than zero falls through to luaL_error.
		int a = LuaDLL.lua_gettop(L);
		if (a == 0)
		{
			ScriptUIManager b = new ScriptUIManager();
			// PushObject wraps the new instance as a plain CLR object, the same way get_Instance
			// pushes the singleton.
			LuaScriptMgr.PushObject(L, b);
			return 1;
		}
		// luaL_error raises a Lua error and does not return normally, so the return 0 after it
		// only completes the C# method.
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.ScriptUIManager.New");
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType field instead of evaluating typeof on each call. Nothing on
		// the stack is read, so any arguments are ignored.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnRoleLevelupClose(System.IntPtr L)
	{
		// Reads nothing from the stack, so it gives the same fixed string whether Lua indexes the
		// class table or an instance. The value is a constant, not a ScriptUIManager member read
		// at run time.
		LuaScriptMgr.Push(L, "ScriptUIManager.OnRoleLevelupClose");
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnRedDotReminderUpdate(System.IntPtr L)
	{
		// Same pattern as OnRoleLevelupClose: reading ScriptUIManager.OnRedDotReminderUpdate in
		// Lua yields the literal text "ScriptUIManager.OnRedDotReminderUpdate".
		LuaScriptMgr.Push(L, "ScriptUIManager.OnRedDotReminderUpdate");
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnRedDotReminderCheck(System.IntPtr L)
	{
		// Another constant getter. No ScriptUIManager object is needed to read it.
		LuaScriptMgr.Push(L, "ScriptUIManager.OnRedDotReminderCheck");
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		// Static getter that ignores stack index 1 and pushes the singleton through PushObject.
		// Lua gets an instance on which the colon-call wrappers below can be used.
		LuaScriptMgr.PushObject(L, ScriptUIManager.Instance);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_EventManager(System.IntPtr L)
	{
		// Instance getter: index 1 holds whatever object Lua indexed, and a null b is reported by
		// its Lua type.
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		ScriptUIManager b = (ScriptUIManager)a;
		if (b == null)
		{
			// A table at index 1 means the class table itself was indexed for this instance-only
			// member. Any other type is reported as indexing nil.
			LuaTypes c = LuaDLL.lua_type(L, 1);
			if (c == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EventManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EventManager on a nil value");
			}
		}
		// Only reached with a non-null b, because luaL_error does not return control to this
		// method.
		LuaScriptMgr.PushObject(L, b.EventManager);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_UICamera(System.IntPtr L)
	{
		// Same null handling as get_EventManager, with messages naming UICamera.
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		ScriptUIManager b = (ScriptUIManager)a;
		if (b == null)
		{
			LuaTypes c = LuaDLL.lua_type(L, 1);
			if (c == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name UICamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index UICamera on a nil value");
			}
		}
		// The cast to UObject selects the Push overload for Unity objects, while EventManager
		// above goes through PushObject.
		LuaScriptMgr.Push(L, (UObject)b.UICamera);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int openUI(IntPtr L)
	{
		// Five slots: self at 1 plus four arguments at 2 to 5. Lua must use a colon call; a dot
		// call leaves out self, and the count check sees one slot fewer.
		LuaScriptMgr.CheckArgsCount(L, 5);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		// GetVarObject accepts any Lua value, so this argument reaches openUI untyped and openUI
		// decides how to read it.
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		obj.openUI(arg0, arg1, arg2, arg3);
		// Nothing is pushed, so the Lua call returns no values.
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int addSubUI(IntPtr L)
	{
		// Six slots: self, a BaseView, a UIType, a Lua callback, an untyped value and a number.
		LuaScriptMgr.CheckArgsCount(L, 6);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		Water.BaseView arg0 = (Water.BaseView)LuaScriptMgr.GetUnityObject(L, 2, typeof(Water.BaseView));
		UIType arg1 = (UIType)LuaScriptMgr.GetNetObject(L, 3, typeof(UIType));
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
		object arg3 = LuaScriptMgr.GetVarObject(L, 5);
		// The int cast truncates toward zero, so a Lua value of 2.9 becomes 2 and -1.5 becomes -1.
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		obj.addSubUI(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int addSubUIToTransform(IntPtr L)
	{
		// Like addSubUI, but the target is a Transform and the bool comes before the untyped
		// value. The two stack layouts differ, so a Lua call cannot simply switch names.
		LuaScriptMgr.CheckArgsCount(L, 6);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		UIType arg1 = (UIType)LuaScriptMgr.GetNetObject(L, 3, typeof(UIType));
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		object arg4 = LuaScriptMgr.GetVarObject(L, 6);
		obj.addSubUIToTransform(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LoadAssetsWithOwner(IntPtr L)
	{
		// Argument order is string, callback, owner GameObject, bool. LoadSpriteWithOwner and
		// LoadSpriteFromCache take the callback first and the string second.
		LuaScriptMgr.CheckArgsCount(L, 5);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		UnityEngine.GameObject arg2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 4, typeof(UnityEngine.GameObject));
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		obj.LoadAssetsWithOwner(arg0, arg1, arg2, arg3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int HideLayerByEUILayer(IntPtr L)
	{
		// Two slots: self and the layer to hide; ShowLayerByEUILayer below has the same layout.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// The layer is fetched with GetNetObject and unboxed to EUILayer by the cast.
		EUILayer arg0 = (EUILayer)LuaScriptMgr.GetNetObject(L, 2, typeof(EUILayer));
		obj.HideLayerByEUILayer(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ShowLayerByEUILayer(IntPtr L)
	{
		// Mirror of HideLayerByEUILayer with the same two-slot layout.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		EUILayer arg0 = (EUILayer)LuaScriptMgr.GetNetObject(L, 2, typeof(EUILayer));
		obj.ShowLayerByEUILayer(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsObjectDestoriedInCSharp(IntPtr L)
	{
		// Two slots: self and the GameObject to test.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		bool o = obj.IsObjectDestoriedInCSharp(arg0);
		// The bool is pushed as a Lua boolean, and the single pushed value is why the wrapper
		// returns 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ShowGetItemUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// The reward comes from index 2 as a CLR object, cast to Water.Reward.
		Water.Reward arg0 = (Water.Reward)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.Reward));
		obj.ShowGetItemUI(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ShowLayerFirstUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// Same two-slot layer layout as HideLayerByEUILayer, with no result.
		EUILayer arg0 = (EUILayer)LuaScriptMgr.GetNetObject(L, 2, typeof(EUILayer));
		obj.ShowLayerFirstUI(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int WorldToScreenPosition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// Takes a RectTransform and hands it to ScriptUIManager.
		UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.RectTransform));
		UnityEngine.Vector2 o = obj.WorldToScreenPosition(arg0);
		// The returned Vector2 is pushed as one value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CloseUI(IntPtr L)
	{
		// Three slots: self, the UIType to close and a bool.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.CloseUI(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CloseUIWithUIHandleType(IntPtr L)
	{
		// Four slots; the UIHandleType at index 3 is fetched with GetNetObject and cast like the
		// UIType at index 2.
		LuaScriptMgr.CheckArgsCount(L, 4);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		UIHandleType arg1 = (UIHandleType)LuaScriptMgr.GetNetObject(L, 3, typeof(UIHandleType));
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.CloseUIWithUIHandleType(arg0, arg1, arg2);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ChangeAtuoClosePop(IntPtr L)
	{
		// The bool at index 2 is the only argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.ChangeAtuoClosePop(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnOpenRewardPreview(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// If the object at index 3 is not null, the cast requires it to implement IDataProvider.
		Water.IDataProvider arg1 = (Water.IDataProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.IDataProvider));
		obj.OnOpenRewardPreview(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int HasActiveViewInLayer(IntPtr L)
	{
		// Pushes a bool for the given layer and returns 1.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		EUILayer arg0 = (EUILayer)LuaScriptMgr.GetNetObject(L, 2, typeof(EUILayer));
		bool o = obj.HasActiveViewInLayer(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int HasActiveInteractableViewInLayer(IntPtr L)
	{
		// Same layout and result shape as HasActiveViewInLayer; only the ScriptUIManager method
		// called differs.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		EUILayer arg0 = (EUILayer)LuaScriptMgr.GetNetObject(L, 2, typeof(EUILayer));
		bool o = obj.HasActiveInteractableViewInLayer(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetParentLayerRectTransform(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		EUILayer arg0 = (EUILayer)LuaScriptMgr.GetNetObject(L, 2, typeof(EUILayer));
		// The result is typed Transform even though the name says RectTransform. The UObject cast
		// selects the Unity-object Push overload.
		UnityEngine.Transform o = obj.GetParentLayerRectTransform(arg0);
		LuaScriptMgr.Push(L, (UObject)o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetBaseViewByUIType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		// The BaseView found for the UIType is pushed through the Unity-object overload.
		Water.BaseView o = obj.GetBaseViewByUIType(arg0);
		LuaScriptMgr.Push(L, (UObject)o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LoadSpriteWithOwner(IntPtr L)
	{
		// Callback at 2, name string at 3, owner GameObject at 4 and bool at 5.
		LuaScriptMgr.CheckArgsCount(L, 5);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		UnityEngine.GameObject arg2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 4, typeof(UnityEngine.GameObject));
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		obj.LoadSpriteWithOwner(arg0, arg1, arg2, arg3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LoadSpriteFromCache(IntPtr L)
	{
		// Same stack layout as LoadSpriteWithOwner, so a Lua caller can switch between the two by
		// name alone.
		LuaScriptMgr.CheckArgsCount(L, 5);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		UnityEngine.GameObject arg2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 4, typeof(UnityEngine.GameObject));
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		obj.LoadSpriteFromCache(arg0, arg1, arg2, arg3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetImageSprite(IntPtr L)
	{
		// Static method with no self, so the two slots are the Image at 1 and the string at 2. Lua
		// must call it with a dot; a colon call adds the manager as an extra first value, giving
		// three slots.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Image));
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		ScriptUIManager.SetImageSprite(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LoadSpriteAsset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The sprite asset is returned synchronously and pushed as one Unity object.
		TMPro.TMP_SpriteAsset o = obj.LoadSpriteAsset(arg0);
		LuaScriptMgr.Push(L, (UObject)o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LoadTextureWithOwner(IntPtr L)
	{
		// Four slots only: there is no trailing bool here, unlike LoadSpriteWithOwner and
		// LoadSpriteFromCache.
		LuaScriptMgr.CheckArgsCount(L, 4);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		UnityEngine.GameObject arg2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 4, typeof(UnityEngine.GameObject));
		obj.LoadTextureWithOwner(arg0, arg1, arg2);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetGriphicsGrey(IntPtr L)
	{
		// Acts on one Graphic passed at index 2, while SetGraphicsGreyInChildren takes a
		// Transform.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UnityEngine.UI.Graphic arg0 = (UnityEngine.UI.Graphic)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Graphic));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetGriphicsGrey(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetGraphicsGreyInChildren(IntPtr L)
	{
		// Takes a Transform and a bool; ScriptUIManager handles the children.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetGraphicsGreyInChildren(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetSelectableGrey(IntPtr L)
	{
		// Same bool flag pattern, applied to a Selectable.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UnityEngine.UI.Selectable arg0 = (UnityEngine.UI.Selectable)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Selectable));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetSelectableGrey(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScriptRegisterOrUpdataTips(IntPtr L)
	{
		// Five slots: self, the GameObject, a UIType, an untyped value and a number.
		LuaScriptMgr.CheckArgsCount(L, 5);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		UIType arg1 = (UIType)LuaScriptMgr.GetNetObject(L, 3, typeof(UIType));
		object arg2 = LuaScriptMgr.GetVarObject(L, 4);
		// The Lua number is narrowed to float, so values beyond float precision are rounded.
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
		obj.ScriptRegisterOrUpdataTips(arg0, arg1, arg2, arg3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScriptRemoveTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// Takes just a GameObject, the same first argument type that ScriptRegisterOrUpdataTips
		// receives.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.ScriptRemoveTips(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScriptOpenMapOrGoMapNPC(IntPtr L)
	{
		// One slot: only self is expected, so any extra Lua argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		obj.ScriptOpenMapOrGoMapNPC();
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScriptUIRoleInfoUpdate(IntPtr L)
	{
		// Like ScriptOpenMapOrGoMapNPC, this takes self only.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		obj.ScriptUIRoleInfoUpdate();
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScriptShowHeroAttUIByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// The ID is truncated to int, e.g. 1001.0 stays 1001 and 7.6 becomes 7.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.ScriptShowHeroAttUIByID(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScriptShowEquipUIByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// Same single-int layout as ScriptShowHeroAttUIByID.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.ScriptShowEquipUIByID(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScriptShowHallowUIByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// Same single-int layout again, for a different ScriptUIManager method.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.ScriptShowHallowUIByID(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ModuleIdToInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		Water.ModuleId arg0 = (Water.ModuleId)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.ModuleId));
		// Converts the ModuleId to a plain int, which is pushed as a Lua number.
		int o = obj.ModuleIdToInt(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetPropertyTypeByInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The reverse direction: an int goes in and an EPropertyType comes out. The cast to Enum
		// selects the Push overload for enums.
		Water.EPropertyType o = obj.GetPropertyTypeByInt(arg0);
		LuaScriptMgr.Push(L, (Enum)o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetHoverLayerViewUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// The hover view is pushed through the Unity-object overload.
		Water.HoverViewLayerViewUI o = obj.GetHoverLayerViewUI();
		LuaScriptMgr.Push(L, (UObject)o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RecoverHoverViewUIParent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// Takes no argument; SetHoverViewUIParent below is the one that takes a new parent
		// Transform.
		obj.RecoverHoverViewUIParent();
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetHoverViewUIParent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// The Transform at index 2 is passed on as the new parent.
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		obj.SetHoverViewUIParent(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScriptResShowListControl(IntPtr L)
	{
		// Variadic: there is no CheckArgsCount, so any number of values is accepted. gettop
		// includes self, so count - 1 values are read from index 2. For example,
		// obj:ScriptResShowListControl(a, b, c) gives count 4 and a three-element array, and a
		// call with only self gives an empty one.
		int count = LuaDLL.lua_gettop(L);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		object[] arg0 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		obj.ScriptResShowListControl(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScriptSetShowResIDsArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// The Lua array at index 2 is converted to int[] by GetArrayNumber<int>.
		int[] arg0 = LuaScriptMgr.GetArrayNumber<int>(L, 2);
		obj.ScriptSetShowResIDsArray(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScriptGetNowShowResIDs(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		int[] o = obj.ScriptGetNowShowResIDs();
		// PushArray sends the whole int[] back as a single Lua value.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetGobOrderLayerByEUIlayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		// Three slots: self, the GameObject and the EUILayer. SetUIGobOrderLayerByEUIlayer uses
		// the same layout.
		EUILayer arg1 = (EUILayer)LuaScriptMgr.GetNetObject(L, 3, typeof(EUILayer));
		obj.SetGobOrderLayerByEUIlayer(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetUIGobOrderLayerByEUIlayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		// Identical stack layout to SetGobOrderLayerByEUIlayer; only the ScriptUIManager method
		// called differs.
		EUILayer arg1 = (EUILayer)LuaScriptMgr.GetNetObject(L, 3, typeof(EUILayer));
		obj.SetUIGobOrderLayerByEUIlayer(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ResetUIGobOrderLayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// Takes only the GameObject and no layer.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.ResetUIGobOrderLayer(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScriptDispacthEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// A string name at index 2 and an untyped payload at index 3, which GetVarObject passes
		// through as any Lua value.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		obj.ScriptDispacthEvent(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScriptAddEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		// The returned ListenerEntry is pushed to Lua as a plain CLR object, so Lua can hold it
		// after registering the callback.
		EventManager.ListenerEntry o = obj.ScriptAddEvent(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddOnValueChangeToSlider(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// A Slider and a Lua callback; AddOnValueChangeToScrollRect below uses the same two slots
		// for a ScrollRect.
		UnityEngine.UI.Slider arg0 = (UnityEngine.UI.Slider)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Slider));
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.AddOnValueChangeToSlider(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddOnValueChangeToScrollRect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// Same shape as AddOnValueChangeToSlider, with a ScrollRect at index 2.
		UnityEngine.UI.ScrollRect arg0 = (UnityEngine.UI.ScrollRect)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.ScrollRect));
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.AddOnValueChangeToScrollRect(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddOnValueChangeTo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// AddOnValueChangeTo, AddOnEndEditTo and their two Remove counterparts all take a
		// TMP_InputField at 2 and a Lua function at 3.
		TMPro.TMP_InputField arg0 = (TMPro.TMP_InputField)LuaScriptMgr.GetUnityObject(L, 2, typeof(TMPro.TMP_InputField));
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.AddOnValueChangeTo(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddOnEndEditTo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// Same layout as AddOnValueChangeTo; ScriptUIManager decides which input-field event is
		// used.
		TMPro.TMP_InputField arg0 = (TMPro.TMP_InputField)LuaScriptMgr.GetUnityObject(L, 2, typeof(TMPro.TMP_InputField));
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.AddOnEndEditTo(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveOnValueChangeTo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		TMPro.TMP_InputField arg0 = (TMPro.TMP_InputField)LuaScriptMgr.GetUnityObject(L, 2, typeof(TMPro.TMP_InputField));
		// The LuaFunction is fetched fresh from the stack. Whether it matches one added earlier is
		// decided inside ScriptUIManager.RemoveOnValueChangeTo.
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.RemoveOnValueChangeTo(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveOnEndEditTo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		TMPro.TMP_InputField arg0 = (TMPro.TMP_InputField)LuaScriptMgr.GetUnityObject(L, 2, typeof(TMPro.TMP_InputField));
		// Counterpart of AddOnEndEditTo with the same two-argument layout.
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.RemoveOnEndEditTo(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int MoveOrOpenNpcUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// The NpcID is fetched with GetNetObject and cast, as the enum-like arguments are
		// elsewhere.
		Water.NpcID arg0 = (Water.NpcID)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.NpcID));
		obj.MoveOrOpenNpcUI(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int MoveToNpcAndOpenDialogueUIFromLua(IntPtr L)
	{
		// Five slots: an NpcID, an int, then two Lua callbacks at indexes 4 and 5 in that order.
		LuaScriptMgr.CheckArgsCount(L, 5);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		Water.NpcID arg0 = (Water.NpcID)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.NpcID));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
		LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 5);
		obj.MoveToNpcAndOpenDialogueUIFromLua(arg0, arg1, arg2, arg3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ShowDialogView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// The int is truncated from the Lua number, and a Lua callback follows at index 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.ShowDialogView(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRectTransform(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		// A Transform goes in and a RectTransform comes out through the Unity-object overload.
		UnityEngine.RectTransform o = obj.GetRectTransform(arg0);
		LuaScriptMgr.Push(L, (UObject)o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetSkinnedMeshRenderersBlack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		// A GameObject and a bool flag, with nothing returned.
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetSkinnedMeshRenderersBlack(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LengthOfString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The count comes from ScriptUIManager.LengthOfString, not from Lua's # operator, and is
		// pushed as one number.
		int o = obj.LengthOfString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ReplaceChatExpressionText(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		// The string and a bool go in; the resulting string is pushed back as one value.
		string o = obj.ReplaceChatExpressionText(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SubString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Both position numbers are truncated to int before the call, e.g. 3.5 and 2.0 become 3
		// and 2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		string o = obj.SubString(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SubStringByTextLength(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// A string and one truncated int go in; the resulting string is pushed back.
		string o = obj.SubStringByTextLength(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetScriptCustomAutoClose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// Takes a single Lua function; ClearScriptCustomAutoClose below takes no arguments.
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		obj.SetScriptCustomAutoClose(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ClearScriptCustomAutoClose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// Self is the only slot.
		obj.ClearScriptCustomAutoClose();
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int downloadSprite(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// String at 2, then callback at 3. This is the reverse of LoadSpriteWithOwner, which takes
		// the callback first.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.downloadSprite(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ForceRebuild(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptUIManager obj = (ScriptUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptUIManager");
		// The RectTransform at index 2 is the only argument, and no result is pushed.
		UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.RectTransform));
		obj.ForceRebuild(arg0);
		return 0;
	}
	/// <summary>
	/// Set once by the static initializer and read by GetClassType, so each call to GetClassType
	/// pushes this same Type object.
	/// </summary>
	static Type classType = typeof(ScriptUIManager);
}
