/*
 * Exposes the EasyTouch component to Lua by building a table of named callbacks and handing it to
 * LuaScriptMgr.RegisterLib. Each callback follows the Lua C-function contract: it reads its inputs
 * from the stack of state L, calls into EasyTouch, pushes any result and returns how many values
 * it pushed. The get_ and set_ field callbacks act on the EasyTouch object found in stack slot 1.
 * The Set/Get functions call static EasyTouch members and take their arguments from slot 1 onward.
 * Register has to run on a state before scripts can use the EasyTouch name.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and one static Type field, so no state survives between calls except
/// what the callbacks write into EasyTouch itself.
/// </summary>
public class EasyTouchWrap
{
	/// <summary>
	/// Builds the function and field tables and registers both in one call. Lua finds each entry by
	/// its string name, not by the C# method name, so renaming a C# callback leaves scripts
	/// working, but changing a string breaks every script that uses it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each function entry pairs the name Lua sees with the callback that runs. The names are
		// spelled exactly as written, including GetlongTapTime, SetUICompatibily,
		// GetUIComptability and GetSecondeFingerSimulation, and scripts must use those spellings.
		// New maps to a callback that only raises an error. __eq is Lua's equality metamethod
		// name, so a Lua == between two wrapped values runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IsFingerOverUIElement", IsFingerOverUIElement),
			new LuaMethod("GetCurrentPickedUIElement", GetCurrentPickedUIElement),
			new LuaMethod("GetCurrentPickedObject", GetCurrentPickedObject),
			new LuaMethod("GetTouchCount", GetTouchCount),
			new LuaMethod("ResetTouch", ResetTouch),
			new LuaMethod("SetEnabled", SetEnabled),
			new LuaMethod("GetEnabled", GetEnabled),
			new LuaMethod("SetUICompatibily", SetUICompatibily),
			new LuaMethod("GetUIComptability", GetUIComptability),
			new LuaMethod("SetAutoUpdateUI", SetAutoUpdateUI),
			new LuaMethod("GetAutoUpdateUI", GetAutoUpdateUI),
			new LuaMethod("SetNGUICompatibility", SetNGUICompatibility),
			new LuaMethod("GetNGUICompatibility", GetNGUICompatibility),
			new LuaMethod("SetEnableAutoSelect", SetEnableAutoSelect),
			new LuaMethod("GetEnableAutoSelect", GetEnableAutoSelect),
			new LuaMethod("SetAutoUpdatePickedObject", SetAutoUpdatePickedObject),
			new LuaMethod("GetAutoUpdatePickedObject", GetAutoUpdatePickedObject),
			new LuaMethod("Set3DPickableLayer", Set3DPickableLayer),
			new LuaMethod("Get3DPickableLayer", Get3DPickableLayer),
			new LuaMethod("AddCamera", AddCamera),
			new LuaMethod("RemoveCamera", RemoveCamera),
			new LuaMethod("GetCamera", GetCamera),
			new LuaMethod("SetEnable2DCollider", SetEnable2DCollider),
			new LuaMethod("GetEnable2DCollider", GetEnable2DCollider),
			new LuaMethod("Set2DPickableLayer", Set2DPickableLayer),
			new LuaMethod("Get2DPickableLayer", Get2DPickableLayer),
			new LuaMethod("SetGesturePriority", SetGesturePriority),
			new LuaMethod("GetGesturePriority", GetGesturePriority),
			new LuaMethod("SetStationaryTolerance", SetStationaryTolerance),
			new LuaMethod("GetStationaryTolerance", GetStationaryTolerance),
			new LuaMethod("SetLongTapTime", SetLongTapTime),
			new LuaMethod("GetlongTapTime", GetlongTapTime),
			new LuaMethod("SetDoubleTapTime", SetDoubleTapTime),
			new LuaMethod("GetDoubleTapTime", GetDoubleTapTime),
			new LuaMethod("SetSwipeTolerance", SetSwipeTolerance),
			new LuaMethod("GetSwipeTolerance", GetSwipeTolerance),
			new LuaMethod("SetEnable2FingersGesture", SetEnable2FingersGesture),
			new LuaMethod("GetEnable2FingersGesture", GetEnable2FingersGesture),
			new LuaMethod("SetTwoFingerPickMethod", SetTwoFingerPickMethod),
			new LuaMethod("GetTwoFingerPickMethod", GetTwoFingerPickMethod),
			new LuaMethod("SetEnablePinch", SetEnablePinch),
			new LuaMethod("GetEnablePinch", GetEnablePinch),
			new LuaMethod("SetMinPinchLength", SetMinPinchLength),
			new LuaMethod("GetMinPinchLength", GetMinPinchLength),
			new LuaMethod("SetEnableTwist", SetEnableTwist),
			new LuaMethod("GetEnableTwist", GetEnableTwist),
			new LuaMethod("SetMinTwistAngle", SetMinTwistAngle),
			new LuaMethod("GetMinTwistAngle", GetMinTwistAngle),
			new LuaMethod("GetSecondeFingerSimulation", GetSecondeFingerSimulation),
			new LuaMethod("SetSecondFingerSimulation", SetSecondFingerSimulation),
			new LuaMethod("New", _CreateEasyTouch),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field entry pairs a getter and a setter under one name. Every pair except instance
		// reads or writes a member of the EasyTouch object being indexed; instance goes to the
		// static EasyTouch.instance. These field names are a second route into EasyTouch, separate
		// from the functions above, and some are spelled differently (enable here, SetEnabled
		// there).
		LuaField[] fields = new LuaField[]
		{
			new LuaField("instance", get_instance, set_instance),
			new LuaField("enable", get_enable, set_enable),
			new LuaField("enableRemote", get_enableRemote, set_enableRemote),
			new LuaField("gesturePriority", get_gesturePriority, set_gesturePriority),
			new LuaField("StationaryTolerance", get_StationaryTolerance, set_StationaryTolerance),
			new LuaField("longTapTime", get_longTapTime, set_longTapTime),
			new LuaField("swipeTolerance", get_swipeTolerance, set_swipeTolerance),
			new LuaField("minPinchLength", get_minPinchLength, set_minPinchLength),
			new LuaField("minTwistAngle", get_minTwistAngle, set_minTwistAngle),
			new LuaField("doubleTapDetection", get_doubleTapDetection, set_doubleTapDetection),
			new LuaField("doubleTapTime", get_doubleTapTime, set_doubleTapTime),
			new LuaField("enable2FingersGesture", get_enable2FingersGesture, set_enable2FingersGesture),
			new LuaField("enableTwist", get_enableTwist, set_enableTwist),
			new LuaField("enablePinch", get_enablePinch, set_enablePinch),
			new LuaField("enable2FingersSwipe", get_enable2FingersSwipe, set_enable2FingersSwipe),
			new LuaField("twoFingerPickMethod", get_twoFingerPickMethod, set_twoFingerPickMethod),
			new LuaField("touchCameras", get_touchCameras, set_touchCameras),
			new LuaField("autoSelect", get_autoSelect, set_autoSelect),
			new LuaField("pickableLayers3D", get_pickableLayers3D, set_pickableLayers3D),
			new LuaField("enable2D", get_enable2D, set_enable2D),
			new LuaField("pickableLayers2D", get_pickableLayers2D, set_pickableLayers2D),
			new LuaField("autoUpdatePickedObject", get_autoUpdatePickedObject, set_autoUpdatePickedObject),
			new LuaField("allowUIDetection", get_allowUIDetection, set_allowUIDetection),
			new LuaField("enableUIMode", get_enableUIMode, set_enableUIMode),
			new LuaField("autoUpdatePickedUI", get_autoUpdatePickedUI, set_autoUpdatePickedUI),
			new LuaField("enabledNGuiMode", get_enabledNGuiMode, set_enabledNGuiMode),
			new LuaField("nGUILayers", get_nGUILayers, set_nGUILayers),
			new LuaField("nGUICameras", get_nGUICameras, set_nGUICameras),
			new LuaField("enableSimulation", get_enableSimulation, set_enableSimulation),
			new LuaField("twistKey", get_twistKey, set_twistKey),
			new LuaField("swipeKey", get_swipeKey, set_swipeKey),
			new LuaField("showGuiInspector", get_showGuiInspector, set_showGuiInspector),
			new LuaField("showSelectInspector", get_showSelectInspector, set_showSelectInspector),
			new LuaField("showGestureInspector", get_showGestureInspector, set_showGestureInspector),
			new LuaField("showTwoFingerInspector", get_showTwoFingerInspector, set_showTwoFingerInspector),
			new LuaField("showSecondFingerInspector", get_showSecondFingerInspector, set_showSecondFingerInspector),
			new LuaField("secondFingerTexture", get_secondFingerTexture, set_secondFingerTexture),
		};

		// Registers both arrays under the name EasyTouch, with typeof(EasyTouch) as the bound type
		// and UnityEngine.MonoBehaviour passed as the base type.
		LuaScriptMgr.RegisterLib(L, "EasyTouch", typeof(EasyTouch), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Bound to New. Calling EasyTouch.New from Lua gets a Lua error with this message instead of
	/// an object, so the only EasyTouch object handed out in this file is the one behind the
	/// instance field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEasyTouch(IntPtr L)
	{
		LuaDLL.luaL_error(L, "EasyTouch class does not have a constructor function");
		// Lua's luaL_error raises an error instead of returning normally, so this return only
		// satisfies the callback signature.
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes exactly one value: the cached classType, which is
	/// typeof(EasyTouch).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads the static EasyTouch.instance and ignores whatever table it was reached through. There
	/// is no null check, so a null instance is pushed as null rather than raising an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, EasyTouch.instance);
		return 1;
	}

	/// <summary>
	/// Pattern shared by every get_ callback below. Slot 1 holds the object being indexed and is
	/// cast to EasyTouch; a non-null object of another type makes that cast throw
	/// InvalidCastException. When the result is null, the Lua type in slot 1 picks the error: a
	/// table means a plain Lua table with nothing behind it, and anything else, such as nil, is
	/// reported as indexing nil. Otherwise the bool in obj.enable is pushed and 1 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		// luaL_error raises a Lua error and does not return normally, which is what keeps the
		// obj.enable read below from running on a null reference.
		if (obj == null)
		{
			// The Lua type is checked only after the lookup has failed, so the two messages can
			// tell a wrongly used table apart from a missing object.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enable on a nil value");
			}
		}

		// Push is chosen by the compile-time type of the member; here that is bool, the type that
		// set_enable writes.
		LuaScriptMgr.Push(L, obj.enable);
		return 1;
	}

	/// <summary>
	/// Pushes the bool in obj.enableRemote after the shared null check. The member name in both
	/// messages matches the LuaField string, so a rename must update the field entry and both
	/// messages.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableRemote(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enableRemote");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enableRemote on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enableRemote);
		return 1;
	}

	/// <summary>
	/// Pushes obj.gesturePriority, an EasyTouch.GesturePriority enum value, through the ordinary
	/// Push overload, not PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gesturePriority(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gesturePriority");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gesturePriority on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gesturePriority);
		return 1;
	}

	/// <summary>
	/// Pushes the float obj.StationaryTolerance. Its Lua name starts with a capital S, unlike the
	/// other field names, and Lua keys are case-sensitive.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StationaryTolerance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StationaryTolerance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StationaryTolerance on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.StationaryTolerance);
		return 1;
	}

	/// <summary>
	/// Pushes the float obj.longTapTime. It is the field counterpart of the GetlongTapTime function
	/// further down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_longTapTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name longTapTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index longTapTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.longTapTime);
		return 1;
	}

	/// <summary>
	/// Pushes the float obj.swipeTolerance. A value written by set_swipeTolerance was narrowed to
	/// float there, so reading it back can differ slightly from the Lua number that was assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipeTolerance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name swipeTolerance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index swipeTolerance on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.swipeTolerance);
		return 1;
	}

	/// <summary>
	/// Pushes the float obj.minPinchLength after the shared object and null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minPinchLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minPinchLength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minPinchLength on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.minPinchLength);
		return 1;
	}

	/// <summary>
	/// Pushes the float obj.minTwistAngle. Slot 1 must hold the EasyTouch object itself, for
	/// example the value of EasyTouch.instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minTwistAngle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minTwistAngle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minTwistAngle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.minTwistAngle);
		return 1;
	}

	/// <summary>
	/// Pushes obj.doubleTapDetection, which holds an EasyTouch.DoubleTapDetection enum value as
	/// set_doubleTapDetection shows. There is no matching Set/Get function pair for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_doubleTapDetection(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name doubleTapDetection");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index doubleTapDetection on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.doubleTapDetection);
		return 1;
	}

	/// <summary>
	/// Pushes the float obj.doubleTapTime, the field counterpart of GetDoubleTapTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_doubleTapTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name doubleTapTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index doubleTapTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.doubleTapTime);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.enable2FingersGesture. Its messages name the field exactly as
	/// registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enable2FingersGesture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enable2FingersGesture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enable2FingersGesture on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enable2FingersGesture);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.enableTwist after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableTwist(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enableTwist");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enableTwist on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enableTwist);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.enablePinch. A null object in slot 1 never reaches this push because of
	/// the error branch above it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enablePinch(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enablePinch");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enablePinch on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enablePinch);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.enable2FingersSwipe. Like doubleTapDetection, it has no Set/Get function
	/// pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enable2FingersSwipe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enable2FingersSwipe");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enable2FingersSwipe on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enable2FingersSwipe);
		return 1;
	}

	/// <summary>
	/// Pushes obj.twoFingerPickMethod, an EasyTouch.TwoFingerPickMethod enum value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_twoFingerPickMethod(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoFingerPickMethod");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoFingerPickMethod on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.twoFingerPickMethod);
		return 1;
	}

	/// <summary>
	/// Same lookup as the other getters, but the list in obj.touchCameras is pushed with
	/// PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_touchCameras(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name touchCameras");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index touchCameras on a nil value");
			}
		}

		// PushObject is used for both List-typed members in this file (touchCameras and
		// nGUICameras), so Lua receives the list object itself.
		LuaScriptMgr.PushObject(L, obj.touchCameras);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.autoSelect, the field counterpart of GetEnableAutoSelect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoSelect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoSelect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoSelect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.autoSelect);
		return 1;
	}

	/// <summary>
	/// Pushes obj.pickableLayers3D, a UnityEngine.LayerMask.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pickableLayers3D(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pickableLayers3D");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pickableLayers3D on a nil value");
			}
		}

		// PushValue is used wherever a LayerMask member is pushed: here, in the other two
		// LayerMask getters, and in the two Get*PickableLayer functions.
		LuaScriptMgr.PushValue(L, obj.pickableLayers3D);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.enable2D, the field counterpart of GetEnable2DCollider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enable2D(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enable2D");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enable2D on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enable2D);
		return 1;
	}

	/// <summary>
	/// Pushes the LayerMask obj.pickableLayers2D through PushValue, matching get_pickableLayers3D.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pickableLayers2D(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pickableLayers2D");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pickableLayers2D on a nil value");
			}
		}

		// Same PushValue path as the 3D mask, so both layer masks reach Lua the same way.
		LuaScriptMgr.PushValue(L, obj.pickableLayers2D);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.autoUpdatePickedObject after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoUpdatePickedObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoUpdatePickedObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoUpdatePickedObject on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.autoUpdatePickedObject);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.allowUIDetection. A Lua table in slot 1 with no EasyTouch behind it
	/// yields the unknown member message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allowUIDetection(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allowUIDetection");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allowUIDetection on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.allowUIDetection);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.enableUIMode after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableUIMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enableUIMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enableUIMode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enableUIMode);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.autoUpdatePickedUI. The field is named autoUpdatePickedUI, while the
	/// function pair uses SetAutoUpdateUI and GetAutoUpdateUI.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoUpdatePickedUI(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoUpdatePickedUI");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoUpdatePickedUI on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.autoUpdatePickedUI);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.enabledNGuiMode. The field name has a d after enable, unlike the
	/// SetNGUICompatibility function pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enabledNGuiMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enabledNGuiMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enabledNGuiMode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enabledNGuiMode);
		return 1;
	}

	/// <summary>
	/// Pushes the LayerMask obj.nGUILayers by value through PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nGUILayers(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nGUILayers");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nGUILayers on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.nGUILayers);
		return 1;
	}

	/// <summary>
	/// Pushes obj.nGUICameras, a List of UnityEngine.Camera, through PushObject like touchCameras.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nGUICameras(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nGUICameras");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nGUICameras on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.nGUICameras);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.enableSimulation. It is separate from the SetSecondFingerSimulation
	/// function pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableSimulation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enableSimulation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enableSimulation on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enableSimulation);
		return 1;
	}

	/// <summary>
	/// Pushes obj.twistKey, which holds a UnityEngine.KeyCode enum value as set_twistKey shows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_twistKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twistKey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twistKey on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.twistKey);
		return 1;
	}

	/// <summary>
	/// Pushes obj.swipeKey, also a UnityEngine.KeyCode, through the ordinary Push overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipeKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name swipeKey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index swipeKey on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.swipeKey);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.showGuiInspector after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showGuiInspector(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showGuiInspector");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showGuiInspector on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.showGuiInspector);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.showSelectInspector after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showSelectInspector(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showSelectInspector");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showSelectInspector on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.showSelectInspector);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.showGestureInspector after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showGestureInspector(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showGestureInspector");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showGestureInspector on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.showGestureInspector);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.showTwoFingerInspector after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showTwoFingerInspector(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showTwoFingerInspector");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showTwoFingerInspector on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.showTwoFingerInspector);
		return 1;
	}

	/// <summary>
	/// Pushes the bool obj.showSecondFingerInspector after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showSecondFingerInspector(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showSecondFingerInspector");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showSecondFingerInspector on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.showSecondFingerInspector);
		return 1;
	}

	/// <summary>
	/// Pushes obj.secondFingerTexture, a UnityEngine.Texture as set_secondFingerTexture shows; a
	/// null texture is pushed as null without any error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_secondFingerTexture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name secondFingerTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index secondFingerTexture on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.secondFingerTexture);
		return 1;
	}

	/// <summary>
	/// Assigns the static EasyTouch.instance from slot 3 through GetUnityObject with
	/// typeof(EasyTouch). Unlike every other setter, it reads no object from slot 1 and has no null
	/// check, so it behaves the same whatever table it was reached through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		EasyTouch.instance = (EasyTouch)LuaScriptMgr.GetUnityObject(L, 3, typeof(EasyTouch));
		return 0;
	}

	/// <summary>
	/// Pattern shared by every instance setter below. The object lookup and both error messages are
	/// the same as in the matching getter. The new value is then read from stack slot 3; slot 2 is
	/// never read. Each setter returns 0 because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enable on a nil value");
			}
		}

		// GetBoolean converts slot 3 into the bool stored in obj.enable.
		obj.enable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.enableRemote from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableRemote(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enableRemote");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enableRemote on a nil value");
			}
		}

		obj.enableRemote = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as an EasyTouch.GesturePriority through GetNetObject and unboxes it with the
	/// cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gesturePriority(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gesturePriority");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gesturePriority on a nil value");
			}
		}

		// The cast unboxes the result. If GetNetObject yields null, the unboxing throws
		// NullReferenceException; if it yields a boxed value of another type, it throws
		// InvalidCastException. Either way the field is left unchanged.
		obj.gesturePriority = (EasyTouch.GesturePriority)LuaScriptMgr.GetNetObject(L, 3, typeof(EasyTouch.GesturePriority));
		return 0;
	}

	/// <summary>
	/// Writes obj.StationaryTolerance from the Lua number in slot 3, narrowed from double to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StationaryTolerance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StationaryTolerance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StationaryTolerance on a nil value");
			}
		}

		// The (float) cast keeps only float precision. For example, a Lua 0.3 is stored as about
		// 0.30000001, which is what get_StationaryTolerance later returns.
		obj.StationaryTolerance = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.longTapTime from slot 3. A value such as 1.25 survives the float narrowing
	/// exactly, because it is a sum of powers of two.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_longTapTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name longTapTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index longTapTime on a nil value");
			}
		}

		obj.longTapTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.swipeTolerance from slot 3, narrowed to float. The code does no range check, so
	/// negative numbers are stored as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipeTolerance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name swipeTolerance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index swipeTolerance on a nil value");
			}
		}

		obj.swipeTolerance = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.minPinchLength from slot 3, narrowed to float with no clamping.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minPinchLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minPinchLength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minPinchLength on a nil value");
			}
		}

		obj.minPinchLength = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.minTwistAngle from slot 3, narrowed to float with no clamping.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minTwistAngle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minTwistAngle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minTwistAngle on a nil value");
			}
		}

		obj.minTwistAngle = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as an EasyTouch.DoubleTapDetection enum through GetNetObject. The same unboxing
	/// rules apply as in set_gesturePriority.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_doubleTapDetection(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name doubleTapDetection");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index doubleTapDetection on a nil value");
			}
		}

		obj.doubleTapDetection = (EasyTouch.DoubleTapDetection)LuaScriptMgr.GetNetObject(L, 3, typeof(EasyTouch.DoubleTapDetection));
		return 0;
	}

	/// <summary>
	/// Writes obj.doubleTapTime from slot 3, narrowed to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_doubleTapTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name doubleTapTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index doubleTapTime on a nil value");
			}
		}

		obj.doubleTapTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.enable2FingersGesture from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enable2FingersGesture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enable2FingersGesture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enable2FingersGesture on a nil value");
			}
		}

		obj.enable2FingersGesture = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.enableTwist from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableTwist(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enableTwist");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enableTwist on a nil value");
			}
		}

		obj.enableTwist = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.enablePinch from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enablePinch(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enablePinch");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enablePinch on a nil value");
			}
		}

		obj.enablePinch = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.enable2FingersSwipe from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enable2FingersSwipe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enable2FingersSwipe");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enable2FingersSwipe on a nil value");
			}
		}

		obj.enable2FingersSwipe = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as an EasyTouch.TwoFingerPickMethod enum and unboxes it; a null or mismatched
	/// result throws before the field is written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_twoFingerPickMethod(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoFingerPickMethod");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoFingerPickMethod on a nil value");
			}
		}

		obj.twoFingerPickMethod = (EasyTouch.TwoFingerPickMethod)LuaScriptMgr.GetNetObject(L, 3, typeof(EasyTouch.TwoFingerPickMethod));
		return 0;
	}

	/// <summary>
	/// Replaces the whole obj.touchCameras list with the List of ECamera read from slot 3. It does
	/// not copy entries into the existing list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_touchCameras(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name touchCameras");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index touchCameras on a nil value");
			}
		}

		// This is a reference cast, not an unboxing: a null from GetNetObject passes through and
		// the field becomes null, while an object of another type throws InvalidCastException.
		obj.touchCameras = (System.Collections.Generic.List<ECamera>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<ECamera>));
		return 0;
	}

	/// <summary>
	/// Writes obj.autoSelect from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoSelect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoSelect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoSelect on a nil value");
			}
		}

		obj.autoSelect = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a UnityEngine.LayerMask through GetNetObject and unboxes it into
	/// obj.pickableLayers3D.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pickableLayers3D(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pickableLayers3D");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pickableLayers3D on a nil value");
			}
		}

		// LayerMask is a struct, so this cast is an unboxing: a null result throws
		// NullReferenceException instead of clearing the mask.
		obj.pickableLayers3D = (UnityEngine.LayerMask)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.LayerMask));
		return 0;
	}

	/// <summary>
	/// Writes obj.enable2D from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enable2D(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enable2D");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enable2D on a nil value");
			}
		}

		obj.enable2D = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a LayerMask for obj.pickableLayers2D; the unboxing rules are the same as for
	/// the 3D mask.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pickableLayers2D(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pickableLayers2D");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pickableLayers2D on a nil value");
			}
		}

		obj.pickableLayers2D = (UnityEngine.LayerMask)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.LayerMask));
		return 0;
	}

	/// <summary>
	/// Writes obj.autoUpdatePickedObject from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoUpdatePickedObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoUpdatePickedObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoUpdatePickedObject on a nil value");
			}
		}

		obj.autoUpdatePickedObject = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.allowUIDetection from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allowUIDetection(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allowUIDetection");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allowUIDetection on a nil value");
			}
		}

		obj.allowUIDetection = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.enableUIMode from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableUIMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enableUIMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enableUIMode on a nil value");
			}
		}

		obj.enableUIMode = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.autoUpdatePickedUI from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoUpdatePickedUI(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoUpdatePickedUI");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoUpdatePickedUI on a nil value");
			}
		}

		obj.autoUpdatePickedUI = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.enabledNGuiMode from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enabledNGuiMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enabledNGuiMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enabledNGuiMode on a nil value");
			}
		}

		obj.enabledNGuiMode = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a LayerMask and unboxes it into obj.nGUILayers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nGUILayers(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nGUILayers");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nGUILayers on a nil value");
			}
		}

		obj.nGUILayers = (UnityEngine.LayerMask)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.LayerMask));
		return 0;
	}

	/// <summary>
	/// Replaces obj.nGUICameras with the List of UnityEngine.Camera from slot 3. A null result
	/// passes the reference cast, so the field becomes null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nGUICameras(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nGUICameras");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nGUICameras on a nil value");
			}
		}

		obj.nGUICameras = (System.Collections.Generic.List<UnityEngine.Camera>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Camera>));
		return 0;
	}

	/// <summary>
	/// Writes obj.enableSimulation from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableSimulation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enableSimulation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enableSimulation on a nil value");
			}
		}

		obj.enableSimulation = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a UnityEngine.KeyCode through GetNetObject and unboxes it into obj.twistKey;
	/// a null result throws NullReferenceException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_twistKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twistKey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twistKey on a nil value");
			}
		}

		obj.twistKey = (UnityEngine.KeyCode)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.KeyCode));
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a UnityEngine.KeyCode for obj.swipeKey with the same unboxing rules as
	/// set_twistKey.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipeKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name swipeKey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index swipeKey on a nil value");
			}
		}

		obj.swipeKey = (UnityEngine.KeyCode)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.KeyCode));
		return 0;
	}

	/// <summary>
	/// Writes obj.showGuiInspector from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showGuiInspector(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showGuiInspector");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showGuiInspector on a nil value");
			}
		}

		obj.showGuiInspector = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.showSelectInspector from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showSelectInspector(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showSelectInspector");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showSelectInspector on a nil value");
			}
		}

		obj.showSelectInspector = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.showGestureInspector from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showGestureInspector(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showGestureInspector");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showGestureInspector on a nil value");
			}
		}

		obj.showGestureInspector = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.showTwoFingerInspector from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showTwoFingerInspector(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showTwoFingerInspector");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showTwoFingerInspector on a nil value");
			}
		}

		obj.showTwoFingerInspector = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes obj.showSecondFingerInspector from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showSecondFingerInspector(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showSecondFingerInspector");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showSecondFingerInspector on a nil value");
			}
		}

		obj.showSecondFingerInspector = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Reads slot 3 through GetUnityObject with typeof(UnityEngine.Texture), the Unity-object path
	/// used for set_instance rather than GetNetObject, and stores it in obj.secondFingerTexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_secondFingerTexture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyTouch obj = (EasyTouch)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name secondFingerTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index secondFingerTexture on a nil value");
			}
		}

		obj.secondFingerTexture = (UnityEngine.Texture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Texture));
		return 0;
	}

	/// <summary>
	/// The static function wrappers all start by requiring an exact argument count. Unlike the
	/// field callbacks, their arguments start at slot 1 because no object is passed. This one takes
	/// a finger index and pushes the bool that EasyTouch.IsFingerOverUIElement returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFingerOverUIElement(IntPtr L)
	{
		// CheckArgsCount is given exactly 1. Wrappers that take no input pass 0, and AddCamera
		// passes 2.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number arrives as a double and the (int) cast truncates toward zero, so 1.7
		// becomes finger 1 and -0.5 becomes 0. Numbers beyond the int range have no defined result
		// in an unchecked cast.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		bool o = EasyTouch.IsFingerOverUIElement(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one finger index, truncated to int as in IsFingerOverUIElement, and pushes the
	/// UnityEngine.GameObject that EasyTouch.GetCurrentPickedUIElement returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentPickedUIElement(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		UnityEngine.GameObject o = EasyTouch.GetCurrentPickedUIElement(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one finger index and pushes the GameObject from EasyTouch.GetCurrentPickedObject. A
	/// null result is pushed as null, not turned into an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentPickedObject(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		UnityEngine.GameObject o = EasyTouch.GetCurrentPickedObject(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and pushes the int from EasyTouch.GetTouchCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTouchCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = EasyTouch.GetTouchCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one finger index, truncated to int, and passes it to EasyTouch.ResetTouch. It pushes
	/// nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetTouch(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		EasyTouch.ResetTouch(arg0);
		return 0;
	}

	/// <summary>
	/// Takes one boolean from slot 1 and passes it to EasyTouch.SetEnabled; GetEnabled is the
	/// reading counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnabled(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		EasyTouch.SetEnabled(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the bool from EasyTouch.GetEnabled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnabled(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = EasyTouch.GetEnabled();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one boolean and calls EasyTouch.SetUICompatibily. The Lua name and the C# method share
	/// that spelling, while the getter below is spelled GetUIComptability.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUICompatibily(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		EasyTouch.SetUICompatibily(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the bool from EasyTouch.GetUIComptability.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUIComptability(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = EasyTouch.GetUIComptability();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one boolean and calls EasyTouch.SetAutoUpdateUI.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoUpdateUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		EasyTouch.SetAutoUpdateUI(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the bool from EasyTouch.GetAutoUpdateUI.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAutoUpdateUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = EasyTouch.GetAutoUpdateUI();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one boolean and calls EasyTouch.SetNGUICompatibility.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNGUICompatibility(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		EasyTouch.SetNGUICompatibility(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the bool from EasyTouch.GetNGUICompatibility.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNGUICompatibility(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = EasyTouch.GetNGUICompatibility();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one boolean and calls EasyTouch.SetEnableAutoSelect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnableAutoSelect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		EasyTouch.SetEnableAutoSelect(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the bool from EasyTouch.GetEnableAutoSelect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnableAutoSelect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = EasyTouch.GetEnableAutoSelect();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one boolean and calls EasyTouch.SetAutoUpdatePickedObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoUpdatePickedObject(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		EasyTouch.SetAutoUpdatePickedObject(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the bool from EasyTouch.GetAutoUpdatePickedObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAutoUpdatePickedObject(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = EasyTouch.GetAutoUpdatePickedObject();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Reads slot 1 as a LayerMask through GetNetObject and passes it to
	/// EasyTouch.Set3DPickableLayer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Set3DPickableLayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Unboxing into the LayerMask struct means a null result throws NullReferenceException
		// before EasyTouch.Set3DPickableLayer is called.
		UnityEngine.LayerMask arg0 = (UnityEngine.LayerMask)LuaScriptMgr.GetNetObject(L, 1, typeof(UnityEngine.LayerMask));
		EasyTouch.Set3DPickableLayer(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the LayerMask from EasyTouch.Get3DPickableLayer with
	/// PushValue, the same way get_pickableLayers3D does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get3DPickableLayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.LayerMask o = EasyTouch.Get3DPickableLayer();
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	/// <summary>
	/// The only wrapper that takes two arguments: a UnityEngine.Camera in slot 1 and a boolean in
	/// slot 2, passed in that order to EasyTouch.AddCamera.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddCamera(IntPtr L)
	{
		// Exactly two arguments are required, so leaving out the boolean is rejected here instead
		// of being treated as false.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The camera is read through GetUnityObject with typeof(UnityEngine.Camera), the same path
		// RemoveCamera uses for its single argument.
		UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Camera));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
		EasyTouch.AddCamera(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Takes one camera from slot 1 and passes it to EasyTouch.RemoveCamera.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveCamera(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Camera));
		EasyTouch.RemoveCamera(arg0);
		return 0;
	}

	/// <summary>
	/// Takes an int index, truncated from the Lua number, and pushes the UnityEngine.Camera that
	/// EasyTouch.GetCamera returns for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCamera(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		UnityEngine.Camera o = EasyTouch.GetCamera(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one boolean and calls EasyTouch.SetEnable2DCollider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnable2DCollider(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		EasyTouch.SetEnable2DCollider(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the bool from EasyTouch.GetEnable2DCollider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnable2DCollider(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = EasyTouch.GetEnable2DCollider();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Reads slot 1 as a LayerMask and passes it to EasyTouch.Set2DPickableLayer; the unboxing
	/// rules are the same as in Set3DPickableLayer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Set2DPickableLayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.LayerMask arg0 = (UnityEngine.LayerMask)LuaScriptMgr.GetNetObject(L, 1, typeof(UnityEngine.LayerMask));
		EasyTouch.Set2DPickableLayer(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the LayerMask from EasyTouch.Get2DPickableLayer with
	/// PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get2DPickableLayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.LayerMask o = EasyTouch.Get2DPickableLayer();
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	/// <summary>
	/// Reads slot 1 as an EasyTouch.GesturePriority through GetNetObject and passes it to
	/// EasyTouch.SetGesturePriority; a null or mismatched value throws while unboxing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGesturePriority(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EasyTouch.GesturePriority arg0 = (EasyTouch.GesturePriority)LuaScriptMgr.GetNetObject(L, 1, typeof(EasyTouch.GesturePriority));
		EasyTouch.SetGesturePriority(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the EasyTouch.GesturePriority from
	/// EasyTouch.GetGesturePriority with the ordinary Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGesturePriority(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		EasyTouch.GesturePriority o = EasyTouch.GetGesturePriority();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one Lua number, narrows it to float and calls EasyTouch.SetStationaryTolerance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetStationaryTolerance(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		EasyTouch.SetStationaryTolerance(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the float from EasyTouch.GetStationaryTolerance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStationaryTolerance(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		float o = EasyTouch.GetStationaryTolerance();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one Lua number, narrows it to float and calls EasyTouch.SetLongTapTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLongTapTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		EasyTouch.SetLongTapTime(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the float from EasyTouch.GetlongTapTime. Lua reaches it under
	/// that exact lower-case-l spelling, unlike SetLongTapTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetlongTapTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		float o = EasyTouch.GetlongTapTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one Lua number, narrows it to float and calls EasyTouch.SetDoubleTapTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDoubleTapTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		EasyTouch.SetDoubleTapTime(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the float from EasyTouch.GetDoubleTapTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDoubleTapTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		float o = EasyTouch.GetDoubleTapTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one Lua number, narrows it to float and calls EasyTouch.SetSwipeTolerance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSwipeTolerance(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		EasyTouch.SetSwipeTolerance(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the float from EasyTouch.GetSwipeTolerance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSwipeTolerance(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		float o = EasyTouch.GetSwipeTolerance();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one boolean and calls EasyTouch.SetEnable2FingersGesture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnable2FingersGesture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		EasyTouch.SetEnable2FingersGesture(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the bool from EasyTouch.GetEnable2FingersGesture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnable2FingersGesture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = EasyTouch.GetEnable2FingersGesture();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Reads slot 1 as an EasyTouch.TwoFingerPickMethod enum and unboxes it before calling
	/// EasyTouch.SetTwoFingerPickMethod.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTwoFingerPickMethod(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EasyTouch.TwoFingerPickMethod arg0 = (EasyTouch.TwoFingerPickMethod)LuaScriptMgr.GetNetObject(L, 1, typeof(EasyTouch.TwoFingerPickMethod));
		EasyTouch.SetTwoFingerPickMethod(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the EasyTouch.TwoFingerPickMethod from
	/// EasyTouch.GetTwoFingerPickMethod.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTwoFingerPickMethod(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		EasyTouch.TwoFingerPickMethod o = EasyTouch.GetTwoFingerPickMethod();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one boolean and calls EasyTouch.SetEnablePinch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnablePinch(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		EasyTouch.SetEnablePinch(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the bool from EasyTouch.GetEnablePinch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnablePinch(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = EasyTouch.GetEnablePinch();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one Lua number, narrows it to float and calls EasyTouch.SetMinPinchLength.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMinPinchLength(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		EasyTouch.SetMinPinchLength(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the float from EasyTouch.GetMinPinchLength.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMinPinchLength(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		float o = EasyTouch.GetMinPinchLength();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one boolean and calls EasyTouch.SetEnableTwist.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnableTwist(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		EasyTouch.SetEnableTwist(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the bool from EasyTouch.GetEnableTwist.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnableTwist(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = EasyTouch.GetEnableTwist();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one Lua number, narrows it to float and calls EasyTouch.SetMinTwistAngle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMinTwistAngle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		EasyTouch.SetMinTwistAngle(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes the float from EasyTouch.GetMinTwistAngle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMinTwistAngle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		float o = EasyTouch.GetMinTwistAngle();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and pushes the bool from EasyTouch.GetSecondeFingerSimulation. The
	/// getter's name carries an extra e compared with SetSecondFingerSimulation, so scripts must
	/// spell the two differently.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSecondeFingerSimulation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = EasyTouch.GetSecondeFingerSimulation();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one boolean and calls EasyTouch.SetSecondFingerSimulation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSecondFingerSimulation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		EasyTouch.SetSecondFingerSimulation(arg0);
		return 0;
	}

	/// <summary>
	/// Handles Lua == for wrapped values through the __eq entry. It requires exactly two operands
	/// and pushes one bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast turns anything that is not a UnityEngine.Object into null, so two such
		// non-Unity values compare as equal here.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed as UnityEngine.Object, so Unity's overloaded == decides the
		// result. Under that operator a destroyed object counts as equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Set once when the type is initialized and pushed by GetClassType. It is the same Type that
	/// Register passes to RegisterLib.
	/// </summary>
	static Type classType = typeof(EasyTouch);
}
