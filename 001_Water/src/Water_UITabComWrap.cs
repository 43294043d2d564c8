/*
 * Exposes Water.UITabCom to Lua scripts through LuaInterface. Register builds a table of callable
 * methods and a table of field accessors, then hands both to LuaScriptMgr.RegisterLib under the
 * name "Water.UITabCom". Each callback reads its arguments from the Lua stack by position, calls
 * the matching component member, pushes any result and returns how many values it pushed. Every
 * field accessor first resolves the component at stack slot 1 and raises a Lua error if none is
 * found. The two delegate fields accept either a .NET delegate or a plain Lua function, which is
 * wrapped in a C# closure.
 */
using System;
using LuaInterface;

public class Water_UITabComWrap
{
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua code calls with the static callback below. "New" maps to a
		// callback that only raises an error, and "__eq" is the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("InitUIView", InitUIView),
			new LuaMethod("addToggle", addToggle),
			new LuaMethod("removeAllTogs", removeAllTogs),
			new LuaMethod("BindEvent", BindEvent),
			new LuaMethod("addUITabComp", addUITabComp),
			new LuaMethod("SetSelectCallBackScript", SetSelectCallBackScript),
			new LuaMethod("SetAllToggleIsActive", SetAllToggleIsActive),
			new LuaMethod("SetAllToggleIsInteractable", SetAllToggleIsInteractable),
			new LuaMethod("New", _CreateWater_UITabCom),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field gets a getter and a setter callback. Lua reads and writes of these names are
		// routed through them instead of touching the component directly.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tog_list", get_tog_list, set_tog_list),
			new LuaField("selectCallBack", get_selectCallBack, set_selectCallBack),
			new LuaField("BeforSelectChangeCheck_Lua", get_BeforSelectChangeCheck_Lua, set_BeforSelectChangeCheck_Lua),
			new LuaField("BeforSelectChangeCheck", get_BeforSelectChangeCheck, set_BeforSelectChangeCheck),
			new LuaField("SelectTabIndex", get_SelectTabIndex, set_SelectTabIndex),
		};

		// typeof(Water.UIStaticCom) is passed as the base type argument alongside this class's own
		// method and field tables.
		LuaScriptMgr.RegisterLib(L, "Water.UITabCom", typeof(Water.UITabCom), regs, fields, typeof(Water.UIStaticCom));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_UITabCom(IntPtr L)
	{
		// Lua cannot construct this component. Instances reach Lua through addUITabComp or from
		// other bound members.
		LuaDLL.luaL_error(L, "Water.UITabCom class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type from classType, giving Lua one return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tog_list(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabCom obj = (Water.UITabCom)o;

		// A null here means slot 1 did not resolve to a UITabCom. A Lua table in that slot is
		// reported as an unknown member name, and anything else is reported as indexing a nil
		// value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tog_list");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tog_list on a nil value");
			}
		}

		// The list is pushed with PushObject, so Lua gets a reference to the .NET list rather than
		// a converted Lua table.
		LuaScriptMgr.PushObject(L, obj.tog_list);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectCallBack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabCom obj = (Water.UITabCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectCallBack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectCallBack on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.selectCallBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BeforSelectChangeCheck_Lua(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabCom obj = (Water.UITabCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BeforSelectChangeCheck_Lua");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BeforSelectChangeCheck_Lua on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BeforSelectChangeCheck_Lua);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BeforSelectChangeCheck(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabCom obj = (Water.UITabCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BeforSelectChangeCheck");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BeforSelectChangeCheck on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BeforSelectChangeCheck);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SelectTabIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabCom obj = (Water.UITabCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SelectTabIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SelectTabIndex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SelectTabIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tog_list(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabCom obj = (Water.UITabCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tog_list");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tog_list on a nil value");
			}
		}

		// Setters read the new value from slot 3, because slot 1 holds the object and slot 2 holds
		// the field name.
		obj.tog_list = (System.Collections.Generic.List<UnityEngine.UI.Toggle>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.UI.Toggle>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectCallBack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabCom obj = (Water.UITabCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectCallBack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectCallBack on a nil value");
			}
		}

		// Anything other than a Lua function is treated as an existing .NET Action<int> and cast
		// directly.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 obj.selectCallBack = (System.Action<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<System.Int32>));
		}	
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The closure captures both the state L and func. Each invocation pushes the index as
			// the only argument and asks for one result, which it then discards.
			obj.selectCallBack = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BeforSelectChangeCheck_Lua(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabCom obj = (Water.UITabCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BeforSelectChangeCheck_Lua");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BeforSelectChangeCheck_Lua on a nil value");
			}
		}

		// Stored as a raw LuaFunction, unlike the typed delegate field set below.
		obj.BeforSelectChangeCheck_Lua = LuaScriptMgr.GetLuaFunction(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BeforSelectChangeCheck(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabCom obj = (Water.UITabCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BeforSelectChangeCheck");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BeforSelectChangeCheck on a nil value");
			}
		}

		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		// Same dispatch as selectCallBack: a .NET Func<int,bool> is cast, while a Lua function is
		// wrapped.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 obj.BeforSelectChangeCheck = (System.Func<System.Int32, System.Boolean>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Func<System.Int32, System.Boolean>));
		}	
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.BeforSelectChangeCheck = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				// The first value the Lua function returns is unboxed as bool. The Lua function
				// must therefore return a boolean as its first result.
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs[0];
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SelectTabIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabCom obj = (Water.UITabCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SelectTabIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SelectTabIndex on a nil value");
			}
		}

		// The Lua number is truncated toward zero by the int cast, so 2.7 becomes 2 and -1.5
		// becomes -1.
		obj.SelectTabIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		// Requires exactly one argument, the component itself. Any other count fails before
		// Dispose runs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is resolved as the Unity object that the method is called on, with the type name
		// passed for error messages.
		Water.UITabCom obj = (Water.UITabCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UITabCom");
		obj.Dispose();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitUIView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UITabCom obj = (Water.UITabCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UITabCom");
		// GetVarObject accepts any Lua value, so InitUIView receives whatever was passed, untyped.
		System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.InitUIView(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int addToggle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UITabCom obj = (Water.UITabCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UITabCom");
		// Slot 2 must resolve to a Toggle, which is handed to addToggle.
		UnityEngine.UI.Toggle arg0 = (UnityEngine.UI.Toggle)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Toggle));
		obj.addToggle(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int removeAllTogs(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.UITabCom obj = (Water.UITabCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UITabCom");
		obj.removeAllTogs();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BindEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.UITabCom obj = (Water.UITabCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UITabCom");
		obj.BindEvent();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int addUITabComp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// addUITabComp is static, so slot 1 holds the target GameObject, not a UITabCom.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		Water.UITabCom o = Water.UITabCom.addUITabComp(arg0);
		// Pushes the component returned by addUITabComp, giving Lua one return value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSelectCallBackScript(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UITabCom obj = (Water.UITabCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UITabCom");
		// The Lua function is passed through unchanged, unlike the selectCallBack setter, which
		// wraps it in an Action<int>.
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		obj.SetSelectCallBackScript(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAllToggleIsActive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UITabCom obj = (Water.UITabCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UITabCom");
		// The Lua boolean in slot 2 is applied through SetAllToggleIsActive.
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetAllToggleIsActive(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAllToggleIsInteractable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UITabCom obj = (Water.UITabCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UITabCom");
		// As in SetAllToggleIsActive, slot 2 carries the flag, here applied to interactability.
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetAllToggleIsInteractable(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" cast turns any non-Unity value into null. As a result, comparing two plain Lua
		// numbers yields true, because both sides are null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed UnityEngine.Object, so Unity's overloaded == is used here, not
		// reference equality.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Cached once and returned by GetClassType.
	/// </summary>
	static Type classType = typeof(Water.UITabCom);
}
