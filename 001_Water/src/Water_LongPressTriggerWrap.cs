/*
 * Lets Lua scripts drive the Water.LongPressTrigger component. Register hands a method table and a
 * field table to LuaScriptMgr.RegisterLib under the name "Water.LongPressTrigger", and each entry
 * is a static callback that reads its arguments from the Lua stack, forwards them to the
 * component, and returns the number of values it pushed back. The field accessors find the
 * component in stack slot 1 and raise a Lua error when it is absent. The three GameObject callback
 * fields take either a Lua function, which is wrapped in an Action<GameObject>, or a .NET delegate
 * already held by Lua.
 */
using UnityEngine;
using System;
using LuaInterface;

public class Water_LongPressTriggerWrap
{
	/// <summary>
	/// Builds the Lua-visible method and field tables for the component and registers them in one
	/// call against the given Lua state.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each string is the name a script calls. "New" maps to a function that only raises an
		// error, and "__eq" is the Lua metamethod used when two wrapped objects are compared with
		// ==.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("setOnClickLua", setOnClickLua),
			new LuaMethod("setOnDownLua", setOnDownLua),
			new LuaMethod("setOnUpkLua", setOnUpkLua),
			new LuaMethod("Get", Get),
			new LuaMethod("OnPointerClick", OnPointerClick),
			new LuaMethod("OnPointerUp", OnPointerUp),
			new LuaMethod("OnPointerDown", OnPointerDown),
			new LuaMethod("OnDrop", OnDrop),
			new LuaMethod("OnPointerExit", OnPointerExit),
			new LuaMethod("OnPointerEnter", OnPointerEnter),
			new LuaMethod("RigsterOrUpdataTips", RigsterOrUpdataTips),
			new LuaMethod("ScriptRigsterOrUpdateTips", ScriptRigsterOrUpdateTips),
			new LuaMethod("RemoveTips", RemoveTips),
			new LuaMethod("New", _CreateWater_LongPressTrigger),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter, used when Lua reads obj.name, with a setter, used when Lua
		// assigns to it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("onDown", get_onDown, set_onDown),
			new LuaField("onUp", get_onUp, set_onUp),
			new LuaField("onClick", get_onClick, set_onClick),
			new LuaField("PressConstTime", get_PressConstTime, set_PressConstTime),
		};

		// MonoBehaviour is passed as the base type of the registered class.
		LuaScriptMgr.RegisterLib(L, "Water.LongPressTrigger", typeof(Water.LongPressTrigger), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_LongPressTrigger(IntPtr L)
	{
		// Any script that calls Water.LongPressTrigger.New gets this Lua error, so instances have
		// to come from Get or from other C# code.
		LuaDLL.luaL_error(L, "Water.LongPressTrigger class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once so that GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(Water.LongPressTrigger);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads the onDown delegate. The other three getters follow the same steps: take the object in
	/// slot 1, cast it to the component, and push the field's value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LongPressTrigger v = (Water.LongPressTrigger)o;

		// A null result has two error messages: a Lua table in slot 1 means the script indexed a
		// plain table with this name, and anything else is reported as indexing nil.
		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onDown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onDown on a nil value");
			}
		}

		// luaL_error raises a Lua error, so this push is meant to run only with a non-null
		// component.
		LuaScriptMgr.Push(L, v.onDown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onUp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LongPressTrigger v = (Water.LongPressTrigger)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onUp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onUp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.onUp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onClick(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LongPressTrigger v = (Water.LongPressTrigger)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onClick");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onClick on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.onClick);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PressConstTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LongPressTrigger v = (Water.LongPressTrigger)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PressConstTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PressConstTime on a nil value");
			}
		}

		// The float field goes back to Lua as a plain number.
		LuaScriptMgr.Push(L, v.PressConstTime);
		return 1;
	}


	/// <summary>
	/// Assigns onDown. As with onUp and onClick below, slot 1 holds the component and the assigned
	/// value sits in slot 3, which is the value position of a field assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LongPressTrigger v = (Water.LongPressTrigger)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onDown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onDown on a nil value");
			}
		}

		LuaTypes argType = LuaDLL.lua_type(L, 3);

		// A raw Lua function cannot be stored in an Action<GameObject>, so it is wrapped in a
		// closure that calls it back. Any other value is treated as a .NET delegate object.
		if (argType == LuaTypes.LUA_TFUNCTION)
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			v.onDown = (UnityEngine.GameObject param0) =>
			{
				// BeginPCall records the stack top. Then the GameObject is pushed as the one
				// argument, PCall runs with that single argument, and EndPCall restores the stack
				// to the recorded top so repeated callbacks leave nothing behind.
				int oldTop = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(oldTop, 1);
				func.EndPCall(oldTop);
			};
		}
		else
		{
			// This branch is for a delegate that was created in C# and handed to Lua. The value is
			// converted with the Action<GameObject> type.
			v.onDown = (System.Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<UnityEngine.GameObject>));
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onUp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LongPressTrigger v = (Water.LongPressTrigger)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onUp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onUp on a nil value");
			}
		}

		LuaTypes argType = LuaDLL.lua_type(L, 3);

		if (argType == LuaTypes.LUA_TFUNCTION)
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			v.onUp = (UnityEngine.GameObject param0) =>
			{
				int oldTop = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(oldTop, 1);
				func.EndPCall(oldTop);
			};
		}
		else
		{
			v.onUp = (System.Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<UnityEngine.GameObject>));
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onClick(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LongPressTrigger v = (Water.LongPressTrigger)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onClick");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onClick on a nil value");
			}
		}

		LuaTypes argType = LuaDLL.lua_type(L, 3);

		if (argType == LuaTypes.LUA_TFUNCTION)
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			v.onClick = (UnityEngine.GameObject param0) =>
			{
				int oldTop = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(oldTop, 1);
				func.EndPCall(oldTop);
			};
		}
		else
		{
			v.onClick = (System.Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<UnityEngine.GameObject>));
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PressConstTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LongPressTrigger v = (Water.LongPressTrigger)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PressConstTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PressConstTime on a nil value");
			}
		}

		// The Lua number is narrowed to float. For example, 0.5 stays 0.5, while values with more
		// precision than a float can hold are rounded.
		v.PressConstTime = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Expects exactly two stack entries, the component and a Lua function. The function is passed
	/// to the component's own setOnClickLua unchanged, without the wrapping done by the field
	/// setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setOnClickLua(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf fetches slot 1 as the component, using the type name for its checks.
		Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		obj.setOnClickLua(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setOnDownLua(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		obj.setOnDownLua(arg0);
		return 0;
	}

	/// <summary>
	/// The Lua-side name "setOnUpkLua" matches the component method's spelling, so scripts must use
	/// that exact name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setOnUpkLua(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		obj.setOnUpkLua(arg0);
		return 0;
	}

	/// <summary>
	/// Static helper: takes a GameObject from slot 1 and pushes whatever LongPressTrigger.Get
	/// returns for it, so scripts obtain the component this way rather than through New.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		Water.LongPressTrigger o = Water.LongPressTrigger.Get(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Forwards a pointer click to the component. The event data in slot 2 must be a .NET
	/// PointerEventData object already held by Lua. The five handlers below follow the same
	/// two-argument pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnPointerClick(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnPointerUp(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerDown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnPointerDown(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDrop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnDrop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerExit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnPointerExit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerEnter(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.OnPointerEnter(arg0);
		return 0;
	}

	/// <summary>
	/// Needs four stack entries: the component, a UIType, an arbitrary value and a
	/// TipsPosDirection. These are forwarded in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RigsterOrUpdataTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
		UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		// GetVarObject accepts any Lua value and converts it to a .NET object, so the component's
		// method receives it untyped.
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		Water.TipsPosDirection arg2 = (Water.TipsPosDirection)LuaScriptMgr.GetNetObject(L, 4, typeof(Water.TipsPosDirection));
		obj.RigsterOrUpdataTips(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Dispatches between the component's two overloads by counting stack entries, with the
	/// component included in the count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScriptRigsterOrUpdateTips(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Three entries means the component, a UIType and a value, so the two-parameter overload
		// is called.
		if (count == 3)
		{
			Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
			UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
			object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			obj.ScriptRigsterOrUpdateTips(arg0, arg1);
			return 0;
		}
		else if (count == 4)
		{
			Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
			UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
			object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			// With four entries, the fourth number is cast to Int32, which drops the fraction. For
			// example, 2.9 becomes 2 and -1.5 becomes -1.
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			obj.ScriptRigsterOrUpdateTips(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			// Any other count, such as only the component, is reported to the script as invalid
			// arguments.
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.LongPressTrigger.ScriptRigsterOrUpdateTips");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.LongPressTrigger obj = (Water.LongPressTrigger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LongPressTrigger");
		obj.RemoveTips();
		return 0;
	}

	/// <summary>
	/// Backs == between two wrapped objects. A value that is not a UnityEngine.Object becomes null,
	/// so two such values compare equal. Unity's overloaded == also treats a destroyed object as
	/// equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
