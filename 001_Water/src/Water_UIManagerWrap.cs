/// <summary>
/// Exposes Water.UIManager to Lua scripts. Register builds two tables and hands both to
/// LuaScriptMgr.RegisterLib under the Lua name "Water.UIManager": one of named method callbacks and
/// one of field getter/setter pairs. Every callback receives only the Lua state pointer and reads
/// its arguments from fixed stack slots, with slot 1 holding the UIManager itself for instance
/// members. It converts those arguments with LuaScriptMgr helpers, calls the matching UIManager
/// member and returns how many values it pushed back for Lua. Lua functions given where UIManager
/// expects an Action are wrapped in C# delegates that call back into Lua when UIManager invokes
/// them. Register has to run on a Lua state before scripts on it can reach any of these names.
/// </summary>
public class Water_UIManagerWrap
{
	/// <summary>
	/// Installs the binding on the given Lua state. Each entry pairs the string Lua scripts look up
	/// with one of the static callbacks below. Changing a string changes the name scripts must use.
	/// Misspellings such as ChangeAtuoClosePop and SetGriphicsGrey are part of that contract.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Method table. "New" is routed to a callback that only raises an error, so Lua cannot
		// build a UIManager. "__eq" installs the equality metamethod, so Lua's == on two wrapped
		// objects goes through Lua_Eq instead of comparing the Lua values themselves.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("createFloatingInformationUIView", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.createFloatingInformationUIView)),
			new LuaMethod("BeforeManifestUIInit", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.BeforeManifestUIInit)),
			new LuaMethod("CreateHoverLayerView", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.CreateHoverLayerView)),
			new LuaMethod("AfterManifestUIInit", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.AfterManifestUIInit)),
			new LuaMethod("ChangeAtuoClosePop", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.ChangeAtuoClosePop)),
			new LuaMethod("ClearCustomAutoClose", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.ClearCustomAutoClose)),
			new LuaMethod("SetScriptCustomAutoClose", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.SetScriptCustomAutoClose)),
			new LuaMethod("ClearGeneralUI", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.ClearGeneralUI)),
			new LuaMethod("CreateSingleUIAsync", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.CreateSingleUIAsync)),
			new LuaMethod("CreateUI", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.CreateUI)),
			new LuaMethod("OpenUI", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.OpenUI)),
			new LuaMethod("OpenUIBySettingLayer", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.OpenUIBySettingLayer)),
			new LuaMethod("ShowLayerFirstUI", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.ShowLayerFirstUI)),
			new LuaMethod("HideLayerByEUILayer", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.HideLayerByEUILayer)),
			new LuaMethod("ShowLayerByEUILayer", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.ShowLayerByEUILayer)),
			new LuaMethod("CloseUI", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.CloseUI)),
			new LuaMethod("BuildRelationshipUI", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.BuildRelationshipUI)),
			new LuaMethod("ClearUI", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.ClearUI)),
			new LuaMethod("OpenUICanvas", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.OpenUICanvas)),
			new LuaMethod("CloseUICanvas", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.CloseUICanvas)),
			new LuaMethod("GetUIManagerTopUI", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.GetUIManagerTopUI)),
			new LuaMethod("GetSingleViewByUIType", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.GetSingleViewByUIType)),
			new LuaMethod("DestroyBaseViewUI", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.DestroyBaseViewUI)),
			new LuaMethod("GetParentLayer", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.GetParentLayer)),
			new LuaMethod("HoverUIChangType", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.HoverUIChangType)),
			new LuaMethod("IsHandleHoverLayer", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.IsHandleHoverLayer)),
			new LuaMethod("IsEUILayerHandleHoverLayer", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.IsEUILayerHandleHoverLayer)),
			new LuaMethod("RecoverHoverViewUIParent", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.RecoverHoverViewUIParent)),
			new LuaMethod("SetHoverViewUIParent", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.SetHoverViewUIParent)),
			new LuaMethod("ResetUIGobOrderLayer", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.ResetUIGobOrderLayer)),
			new LuaMethod("SetUIGobOrderLayerByEUIlayer", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.SetUIGobOrderLayerByEUIlayer)),
			new LuaMethod("SetGobOrderLayerByEUIlayer", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.SetGobOrderLayerByEUIlayer)),
			new LuaMethod("CheckRectMouse", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.CheckRectMouse)),
			new LuaMethod("CheckIsPointerOverGameObject", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.CheckIsPointerOverGameObject)),
			new LuaMethod("CheckRectPoint", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.CheckRectPoint)),
			new LuaMethod("GetTouchRectPoint", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.GetTouchRectPoint)),
			new LuaMethod("SetGriphicsGrey", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.SetGriphicsGrey)),
			new LuaMethod("SetGraphicBlackAndWhite", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.SetGraphicBlackAndWhite)),
			new LuaMethod("initNecessaryViews", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.initNecessaryViews)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(Water_UIManagerWrap._CreateWater_UIManager)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.Lua_Eq))
		};
		// Field table: each entry is a name, a getter and a setter. Only UICamera, _UIDict and
		// OpeningUIs have setters. The other eleven pass null, so Lua gets no setter for them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("UICamera", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_UICamera), new LuaInterface.LuaCSFunction(Water_UIManagerWrap.set_UICamera)),
			new LuaField("_UIDict", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get__UIDict), new LuaInterface.LuaCSFunction(Water_UIManagerWrap.set__UIDict)),
			new LuaField("OpeningUIs", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_OpeningUIs), new LuaInterface.LuaCSFunction(Water_UIManagerWrap.set_OpeningUIs)),
			new LuaField("Instance", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_Instance), null),
			new LuaField("IsManifestInit", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_IsManifestInit), null),
			new LuaField("DebugUIView", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_DebugUIView), null),
			new LuaField("bgCanvas", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_bgCanvas), null),
			new LuaField("HoverLayerViewUI", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_HoverLayerViewUI), null),
			new LuaField("FloatingInformationUI", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_FloatingInformationUI), null),
			new LuaField("gameWidth", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_gameWidth), null),
			new LuaField("gameHeight", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_gameHeight), null),
			new LuaField("tipsUIView", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_tipsUIView), null),
			new LuaField("WaitForServerUIView", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_WaitForServerUIView), null),
			new LuaField("WaitForLoadUIView", new LuaInterface.LuaCSFunction(Water_UIManagerWrap.get_WaitForLoadUIView), null)
		};
		// typeof(Water.UIManager) ties both tables to that C# type, and UnityEngine.MonoBehaviour
		// is passed as its base type.
		LuaScriptMgr.RegisterLib(L, "Water.UIManager", typeof(Water.UIManager), array, fields, typeof(UnityEngine.MonoBehaviour));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateWater_UIManager(System.IntPtr L)
	{
		// Any Lua call to Water.UIManager.New ends in this error. Scripts reach the manager
		// through the static Instance field instead.
		LuaInterface.LuaDLL.luaL_error(L, "Water.UIManager class does not have a constructor function");
		// Zero results, since nothing was pushed.
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the Type cached in classType, so Lua can obtain the System.Type of the manager.
		// The 1 tells Lua one value is on the stack.
		LuaScriptMgr.Push(L, Water_UIManagerWrap.classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UICamera(System.IntPtr L)
	{
		// Getter pattern shared by every instance field below. Slot 1 is fetched with no type
		// check and then cast, so nil gives null while an object of another type throws
		// InvalidCastException at the cast.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			// When the object is null, the error text depends on what slot 1 holds. A Lua table is
			// reported as an unknown member name; any other value, nil included, is reported as
			// indexing a nil value.
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name UICamera");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index UICamera on a nil value");
			}
		}
		// The Camera goes out through Push. The return of 1 matches the single value pushed.
		LuaScriptMgr.Push(L, uiManager.UICamera);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get__UIDict(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _UIDict");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index _UIDict on a nil value");
			}
		}
		// The dictionary is pushed with PushObject, the call used for both collection fields,
		// while the other getters use Push.
		LuaScriptMgr.PushObject(L, uiManager._UIDict);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OpeningUIs(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name OpeningUIs");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index OpeningUIs on a nil value");
			}
		}
		// Same as _UIDict: the List<UIType> goes out through PushObject.
		LuaScriptMgr.PushObject(L, uiManager.OpeningUIs);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		// Static member: slot 1 is never read, so Lua can fetch Instance from the class itself.
		// Whatever Instance holds is pushed as the one result.
		LuaScriptMgr.Push(L, Water.UIManager.Instance);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsManifestInit(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsManifestInit");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsManifestInit on a nil value");
			}
		}
		// Same null checks as get_UICamera. The bool goes out through Push.
		LuaScriptMgr.Push(L, uiManager.IsManifestInit);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DebugUIView(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name DebugUIView");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index DebugUIView on a nil value");
			}
		}
		// Pushes the manager's DebugUIView. The null handling is the same as in the other instance
		// getters.
		LuaScriptMgr.Push(L, uiManager.DebugUIView);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bgCanvas(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name bgCanvas");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index bgCanvas on a nil value");
			}
		}
		// Pushes bgCanvas. There is no setter for it in the field table.
		LuaScriptMgr.Push(L, uiManager.bgCanvas);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HoverLayerViewUI(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name HoverLayerViewUI");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index HoverLayerViewUI on a nil value");
			}
		}
		// Pushes HoverLayerViewUI. The hover-layer methods further down operate on the manager's
		// hover handling, but this getter only reads the member.
		LuaScriptMgr.Push(L, uiManager.HoverLayerViewUI);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FloatingInformationUI(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name FloatingInformationUI");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index FloatingInformationUI on a nil value");
			}
		}
		// Pushes FloatingInformationUI. The createFloatingInformationUIView wrapper below calls
		// the manager's method of the same root name.
		LuaScriptMgr.Push(L, uiManager.FloatingInformationUI);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gameWidth(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name gameWidth");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index gameWidth on a nil value");
			}
		}
		// gameWidth and gameHeight are read straight from the manager, with no conversion in this
		// wrapper.
		LuaScriptMgr.Push(L, uiManager.gameWidth);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gameHeight(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name gameHeight");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index gameHeight on a nil value");
			}
		}
		// Height counterpart of get_gameWidth. It has the same null checks and one pushed value.
		LuaScriptMgr.Push(L, uiManager.gameHeight);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tipsUIView(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tipsUIView");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tipsUIView on a nil value");
			}
		}
		// Pushes tipsUIView unchanged.
		LuaScriptMgr.Push(L, uiManager.tipsUIView);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WaitForServerUIView(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name WaitForServerUIView");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index WaitForServerUIView on a nil value");
			}
		}
		// Pushes WaitForServerUIView unchanged.
		LuaScriptMgr.Push(L, uiManager.WaitForServerUIView);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WaitForLoadUIView(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name WaitForLoadUIView");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index WaitForLoadUIView on a nil value");
			}
		}
		// Last getter. It is the same pattern, pushing WaitForLoadUIView.
		LuaScriptMgr.Push(L, uiManager.WaitForLoadUIView);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_UICamera(System.IntPtr L)
	{
		// Setter pattern. Slot 1 is the object being assigned to and slot 3 is the new value; slot
		// 2 is not read. The null checks and messages mirror the getters.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name UICamera");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index UICamera on a nil value");
			}
		}
		// GetUnityObject reads slot 3 as a UnityEngine.Camera before the cast. The assignment
		// replaces the manager's UICamera reference.
		uiManager.UICamera = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Camera));
		// Setters push nothing, so they return 0.
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set__UIDict(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _UIDict");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index _UIDict on a nil value");
			}
		}
		// Replaces the whole dictionary reference with the .NET object in slot 3, rather than
		// editing entries. From then on, entries that were only in the previous dictionary are not
		// reachable through _UIDict.
		uiManager._UIDict = (System.Collections.Generic.Dictionary<UIType, UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<UIType, UnityEngine.GameObject>));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OpeningUIs(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UIManager uiManager = (Water.UIManager)obj;
		if (uiManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name OpeningUIs");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index OpeningUIs on a nil value");
			}
		}
		// Same for OpeningUIs: the List<UIType> in slot 3 becomes the manager's list.
		uiManager.OpeningUIs = (System.Collections.Generic.List<UIType>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UIType>));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int createFloatingInformationUIView(System.IntPtr L)
	{
		// Two slots: the manager and a callback. CheckArgsCount counts self, so with Lua's colon
		// syntax the script passes one explicit argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf checks slot 1 against the type name string. The field getters above
		// only cast an unchecked object.
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		System.Action ac = null;
		LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 2);
		// A slot 2 value that is not a Lua function is taken as an existing System.Action delegate
		// and cast to one.
		if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			ac = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			// A Lua function is captured in a parameterless closure. Call_Void runs it with no
			// arguments whenever UIManager invokes the action, which may be after this wrapper has
			// returned.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			ac = delegate()
			{
				func.Call_Void();
			};
		}
		uiManager.createFloatingInformationUIView(ac);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BeforeManifestUIInit(System.IntPtr L)
	{
		// Only self, so one slot. BeforeManifestUIInit and AfterManifestUIInit are separate entry
		// points with the same shape.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		uiManager.BeforeManifestUIInit();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateHoverLayerView(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// The IEnumerator from CreateHoverLayerView is pushed to Lua as the single result. Nothing
		// in this wrapper steps through it.
		System.Collections.IEnumerator o = uiManager.CreateHoverLayerView();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AfterManifestUIInit(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		uiManager.AfterManifestUIInit();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ChangeAtuoClosePop(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// Slot 2 is read as a boolean and forwarded as autoclose.
		bool autoclose = LuaScriptMgr.GetBoolean(L, 2);
		uiManager.ChangeAtuoClosePop(autoclose);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearCustomAutoClose(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// Only self is read. ClearCustomAutoClose takes no arguments.
		uiManager.ClearCustomAutoClose();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetScriptCustomAutoClose(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// Unlike the Action parameters elsewhere, no delegate is built here: UIManager receives
		// the LuaFunction object from slot 2 itself.
		LuaInterface.LuaFunction fun = LuaScriptMgr.GetLuaFunction(L, 2);
		uiManager.SetScriptCustomAutoClose(fun);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearGeneralUI(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		uiManager.ClearGeneralUI();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateSingleUIAsync(System.IntPtr L)
	{
		// Five slots: self (1), UIType (2), callback (3), addCanvas (4) and priority (5).
		LuaScriptMgr.CheckArgsCount(L, 5);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// GetNetObject returns an object; the (UIType) cast unboxes it to the enum.
		UIType uitype = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		System.Action<UnityEngine.GameObject> ac = null;
		LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 3);
		// A non-function value in slot 3 is taken as an existing Action<GameObject> delegate.
		if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			ac = (System.Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<UnityEngine.GameObject>));
		}
		else
		{
			// The Lua callback is wrapped in an Action<GameObject>. BeginPCall records the stack
			// top, the GameObject is pushed as the one argument, and PCall(top, 1) runs the
			// function. EndPCall then restores the stack to top. The closure keeps the L from this
			// call and pushes onto that state when it fires.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			ac = delegate(UnityEngine.GameObject param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		bool addCanvas = LuaScriptMgr.GetBoolean(L, 4);
		// GetVarObject accepts whatever Lua value is in slot 5 and passes it on untyped as
		// priority.
		object priority = LuaScriptMgr.GetVarObject(L, 5);
		uiManager.CreateSingleUIAsync(uitype, ac, addCanvas, priority);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateUI(System.IntPtr L)
	{
		// Six slots: self, parent Transform (2), UIType (3), callback (4), addCanvas (5) and
		// priority (6). Each later argument sits one slot higher than in CreateSingleUIAsync
		// because of the Transform.
		LuaScriptMgr.CheckArgsCount(L, 6);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UnityEngine.Transform transform = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		UIType uitype = (UIType)LuaScriptMgr.GetNetObject(L, 3, typeof(UIType));
		System.Action<UnityEngine.GameObject> ac = null;
		LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 4);
		if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			ac = (System.Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action<UnityEngine.GameObject>));
		}
		else
		{
			// Same wrapping as in CreateSingleUIAsync, but reading slot 4.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			ac = delegate(UnityEngine.GameObject param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		bool addCanvas = LuaScriptMgr.GetBoolean(L, 5);
		object priority = LuaScriptMgr.GetVarObject(L, 6);
		uiManager.CreateUI(transform, uitype, ac, addCanvas, priority);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OpenUI(System.IntPtr L)
	{
		// OpenUI order is UIType, priority, recordHistory, needDestoryOtherUI.
		// OpenUIBySettingLayer below puts addCanvas second and priority third. Both take two
		// booleans, so calls moved between them need their arguments reordered.
		LuaScriptMgr.CheckArgsCount(L, 5);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UIType uitype = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		object priority = LuaScriptMgr.GetVarObject(L, 3);
		bool recordHistory = LuaScriptMgr.GetBoolean(L, 4);
		bool needDestoryOtherUI = LuaScriptMgr.GetBoolean(L, 5);
		Water.UIManager.OpenUIBySettingLayerOp o = uiManager.OpenUI(uitype, priority, recordHistory, needDestoryOtherUI);
		// The OpenUIBySettingLayerOp result is pushed as the single value, so Lua keeps the object
		// the manager returned.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OpenUIBySettingLayer(System.IntPtr L)
	{
		// Five slots: self, UIType (2), addCanvas (3), priority (4) and recordHistory (5).
		LuaScriptMgr.CheckArgsCount(L, 5);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UIType uitype = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		bool addCanvas = LuaScriptMgr.GetBoolean(L, 3);
		object priority = LuaScriptMgr.GetVarObject(L, 4);
		bool recordHistory = LuaScriptMgr.GetBoolean(L, 5);
		Water.UIManager.OpenUIBySettingLayerOp o = uiManager.OpenUIBySettingLayer(uitype, addCanvas, priority, recordHistory);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowLayerFirstUI(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// EUILayer is unboxed from the .NET object in slot 2, the same way UIType is read
		// elsewhere.
		EUILayer layer = (EUILayer)LuaScriptMgr.GetNetObject(L, 2, typeof(EUILayer));
		uiManager.ShowLayerFirstUI(layer);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HideLayerByEUILayer(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		EUILayer layer = (EUILayer)LuaScriptMgr.GetNetObject(L, 2, typeof(EUILayer));
		// Same slots as ShowLayerFirstUI. Only the manager method called differs.
		uiManager.HideLayerByEUILayer(layer);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowLayerByEUILayer(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		EUILayer layer = (EUILayer)LuaScriptMgr.GetNetObject(L, 2, typeof(EUILayer));
		// Counterpart of HideLayerByEUILayer, with the same single EUILayer argument.
		uiManager.ShowLayerByEUILayer(layer);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CloseUI(System.IntPtr L)
	{
		// Four slots: self, UIType (2), UIHandleType (3) and the reEnterUI flag (4).
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UIType uitype = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		UIHandleType uihandleType = (UIHandleType)LuaScriptMgr.GetNetObject(L, 3, typeof(UIHandleType));
		bool reEnterUI = LuaScriptMgr.GetBoolean(L, 4);
		uiManager.CloseUI(uitype, uihandleType, reEnterUI);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BuildRelationshipUI(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UIType uitype = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		// Slot 3 is the isCloseUI flag. RecoverHoverViewUIParent below takes a flag of the same
		// name as its only argument.
		bool isCloseUI = LuaScriptMgr.GetBoolean(L, 3);
		uiManager.BuildRelationshipUI(uitype, isCloseUI);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearUI(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UIType uitype = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		// ClearUI takes a UIType and a reEnter flag, one slot fewer than CloseUI, with no
		// UIHandleType.
		bool reEnter = LuaScriptMgr.GetBoolean(L, 3);
		uiManager.ClearUI(uitype, reEnter);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OpenUICanvas(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// Slot 2 is a LayerControl component fetched as a Unity object. The bool from OpenUICanvas
		// is pushed back as the one result.
		Water.LayerControl layerControl = (Water.LayerControl)LuaScriptMgr.GetUnityObject(L, 2, typeof(Water.LayerControl));
		UIType uitype = (UIType)LuaScriptMgr.GetNetObject(L, 3, typeof(UIType));
		bool b = uiManager.OpenUICanvas(layerControl, uitype);
		LuaScriptMgr.Push(L, b);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CloseUICanvas(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UIType uitype = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		// Slot 3 is read as a Lua string and forwarded as strName, between the UIType and
		// UIHandleType slots. destoryItSelf comes last in slot 5.
		string strName = LuaScriptMgr.GetLuaString(L, 3);
		UIHandleType uihandleType = (UIHandleType)LuaScriptMgr.GetNetObject(L, 4, typeof(UIHandleType));
		bool destoryItSelf = LuaScriptMgr.GetBoolean(L, 5);
		bool b = uiManager.CloseUICanvas(uitype, strName, uihandleType, destoryItSelf);
		LuaScriptMgr.Push(L, b);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetUIManagerTopUI(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// excluEUIType from slot 2 is passed through unchanged. The BaseView result goes back as
		// one value.
		bool excluEUIType = LuaScriptMgr.GetBoolean(L, 2);
		Water.BaseView uIManagerTopUI = uiManager.GetUIManagerTopUI(excluEUIType);
		LuaScriptMgr.Push(L, uIManagerTopUI);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSingleViewByUIType(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UIType uitype = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		// Looks up the view for the given UIType and pushes whatever BaseView the manager returns.
		Water.BaseView singleViewByUIType = uiManager.GetSingleViewByUIType(uitype);
		LuaScriptMgr.Push(L, singleViewByUIType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DestroyBaseViewUI(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UIType uitype = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		// The view in slot 3 is fetched as a BaseView Unity object and passed with its UIType. The
		// bool result is returned to Lua.
		Water.BaseView view = (Water.BaseView)LuaScriptMgr.GetUnityObject(L, 3, typeof(Water.BaseView));
		bool b = uiManager.DestroyBaseViewUI(uitype, view);
		LuaScriptMgr.Push(L, b);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetParentLayer(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		EUILayer euilayer = (EUILayer)LuaScriptMgr.GetNetObject(L, 2, typeof(EUILayer));
		// Maps an EUILayer to the manager's LayerControl for it and pushes that component.
		Water.LayerControl parentLayer = uiManager.GetParentLayer(euilayer);
		LuaScriptMgr.Push(L, parentLayer);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HoverUIChangType(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// Takes only a BaseView in slot 2, so no UIType is read here.
		Water.BaseView baseView = (Water.BaseView)LuaScriptMgr.GetUnityObject(L, 2, typeof(Water.BaseView));
		uiManager.HoverUIChangType(baseView);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsHandleHoverLayer(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UIType uitype = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		// IsHandleHoverLayer asks by UIType, while IsEUILayerHandleHoverLayer below asks by
		// EUILayer. Each returns one bool.
		bool b = uiManager.IsHandleHoverLayer(uitype);
		LuaScriptMgr.Push(L, b);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsEUILayerHandleHoverLayer(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		EUILayer euiLayerType = (EUILayer)LuaScriptMgr.GetNetObject(L, 2, typeof(EUILayer));
		bool b = uiManager.IsEUILayerHandleHoverLayer(euiLayerType);
		LuaScriptMgr.Push(L, b);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RecoverHoverViewUIParent(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		bool isCloseUI = LuaScriptMgr.GetBoolean(L, 2);
		// The isCloseUI flag is the only argument besides self.
		uiManager.RecoverHoverViewUIParent(isCloseUI);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetHoverViewUIParent(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// Both slots hold Transforms: slot 2 is the new parent and slot 3 is tsOriginalparent.
		// Since they share a type, swapped arguments pass every conversion here unnoticed.
		UnityEngine.Transform parent = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		UnityEngine.Transform tsOriginalparent = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		uiManager.SetHoverViewUIParent(parent, tsOriginalparent);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ResetUIGobOrderLayer(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// Slot 2 is the GameObject whose order layer the manager resets.
		UnityEngine.GameObject tg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		uiManager.ResetUIGobOrderLayer(tg);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetUIGobOrderLayerByEUIlayer(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// SetUIGobOrderLayerByEUIlayer and SetGobOrderLayerByEUIlayer read identical slots
		// (GameObject, then EUILayer). They differ only in the manager method called.
		UnityEngine.GameObject ts = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		EUILayer el = (EUILayer)LuaScriptMgr.GetNetObject(L, 3, typeof(EUILayer));
		uiManager.SetUIGobOrderLayerByEUIlayer(ts, el);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetGobOrderLayerByEUIlayer(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UnityEngine.GameObject ts = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		EUILayer el = (EUILayer)LuaScriptMgr.GetNetObject(L, 3, typeof(EUILayer));
		uiManager.SetGobOrderLayerByEUIlayer(ts, el);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckRectMouse(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// Slot 2 is the RectTransform passed to CheckRectMouse; no position is read from Lua. The
		// bool result is pushed.
		UnityEngine.RectTransform rectTran = (UnityEngine.RectTransform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.RectTransform));
		bool b = uiManager.CheckRectMouse(rectTran);
		LuaScriptMgr.Push(L, b);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckIsPointerOverGameObject(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// Takes no arguments beyond self and returns the manager's bool.
		bool b = uiManager.CheckIsPointerOverGameObject();
		LuaScriptMgr.Push(L, b);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckRectPoint(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.RectTransform));
		// GetVector2 reads slot 3 as the point, which goes with the RectTransform from slot 2 to
		// CheckRectPoint.
		UnityEngine.Vector2 point = LuaScriptMgr.GetVector2(L, 3);
		bool b = uiManager.CheckRectPoint(rectTransform, point);
		LuaScriptMgr.Push(L, b);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTouchRectPoint(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UnityEngine.RectTransform canvan_RectTrans = (UnityEngine.RectTransform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.RectTransform));
		UnityEngine.Vector2 point = LuaScriptMgr.GetVector2(L, 3);
		// Same inputs as CheckRectPoint, but the result is a Vector2 pushed as one value instead
		// of a bool.
		UnityEngine.Vector2 touchRectPoint = uiManager.GetTouchRectPoint(canvan_RectTrans, point);
		LuaScriptMgr.Push(L, touchRectPoint);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetGriphicsGrey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		// Slot 2 is any UnityEngine.UI.Graphic and slot 3 the isGrey flag. Nothing is returned.
		UnityEngine.UI.Graphic graphic = (UnityEngine.UI.Graphic)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Graphic));
		bool isGrey = LuaScriptMgr.GetBoolean(L, 3);
		uiManager.SetGriphicsGrey(graphic, isGrey);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetGraphicBlackAndWhite(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		UnityEngine.UI.Graphic graphic = (UnityEngine.UI.Graphic)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Graphic));
		// Same shape as SetGriphicsGrey, with the flag forwarded as isBlackAndWhite.
		bool isBlackAndWhite = LuaScriptMgr.GetBoolean(L, 3);
		uiManager.SetGraphicBlackAndWhite(graphic, isBlackAndWhite);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int initNecessaryViews(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UIManager uiManager = (Water.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UIManager");
		System.Action callback = null;
		LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 2);
		// Same callback handling as createFloatingInformationUIView. A non-function value is cast
		// to System.Action.
		if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			callback = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			// A Lua function becomes a closure that runs it through Call_Void when
			// initNecessaryViews invokes the callback.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			callback = delegate()
			{
				func.Call_Void();
			};
		}
		uiManager.initNecessaryViews(callback);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are cast with as, so any value that is not a UnityEngine.Object becomes
		// null. Two such values therefore compare equal, giving true.
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's == operator rather than reference equality on object, so
		// Unity's own comparison rules apply.
		bool b = left == right;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
	/// <summary>
	/// Cached Type pushed by GetClassType. typeof is evaluated once, when the class's static fields
	/// are initialised.
	/// </summary>
	private static System.Type classType = typeof(Water.UIManager);
}
