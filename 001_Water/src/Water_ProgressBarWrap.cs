/*
 * Exposes Water.ProgressBar to Lua. Register collects the method callbacks and one get/set pair
 * for isAnimating, then passes them to LuaScriptMgr.RegisterLib under the name
 * "Water.ProgressBar", with Water.UIBaseComponent named as the base type. Each callback reads its
 * arguments from the Lua stack, with the object itself at index 1 for instance calls. It casts
 * them to the C# parameter types, calls the ProgressBar member and returns the number of results
 * it pushed. Lua cannot construct this class, because New only raises an error.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Water_ProgressBarWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("fixSliderDisplayBug", fixSliderDisplayBug),
			new LuaMethod("InitUIView", InitUIView),
			new LuaMethod("SetProgress", SetProgress),
			new LuaMethod("PlayAnimation", PlayAnimation),
			new LuaMethod("AppendAnimation", AppendAnimation),
			new LuaMethod("StopAnimation", StopAnimation),
			new LuaMethod("New", _CreateWater_ProgressBar),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("isAnimating", get_isAnimating, set_isAnimating),
		};

		LuaScriptMgr.RegisterLib(L, "Water.ProgressBar", typeof(Water.ProgressBar), regs, fields, typeof(Water.UIBaseComponent));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_ProgressBar(IntPtr L)
	{
		// luaL_error raises a Lua error instead of returning, so any instance Lua uses must be
		// handed to it rather than made here; the return below only satisfies the C# signature.
		LuaDLL.luaL_error(L, "Water.ProgressBar class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAnimating(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ProgressBar o = (Water.ProgressBar)obj;

		// When the cast yields null, the message depends on the Lua type at index 1: a table gets
		// the unknown-member text and any other value gets the nil-index text.
		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isAnimating");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isAnimating on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.isAnimating);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isAnimating(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ProgressBar o = (Water.ProgressBar)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isAnimating");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isAnimating on a nil value");
			}
		}

		// A field setter is called with the object at 1, the field name at 2 and the new value at
		// 3, which is why index 3 is read.
		o.isAnimating = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int fixSliderDisplayBug(IntPtr L)
	{
		// This is a static method, so there is no self value and the single argument is the Slider
		// itself.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.UI.Slider arg0 = (UnityEngine.UI.Slider)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Slider));
		Water.ProgressBar.fixSliderDisplayBug(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitUIView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ProgressBar obj = (Water.ProgressBar)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ProgressBar");
		// GetVarObject takes the second stack value as a plain object, so this wrapper does no
		// type check before InitUIView receives it.
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.InitUIView(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetProgress(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ProgressBar obj = (Water.ProgressBar)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ProgressBar");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.SetProgress(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAnimation(IntPtr L)
	{
		// The call takes the object plus three arguments. The middle one is cast to int, so a Lua
		// number like 2.7 arrives as 2, while the other two keep their fractions as floats.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.ProgressBar obj = (Water.ProgressBar)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ProgressBar");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		obj.PlayAnimation(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AppendAnimation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ProgressBar obj = (Water.ProgressBar)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ProgressBar");
		obj.AppendAnimation();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopAnimation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ProgressBar obj = (Water.ProgressBar)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ProgressBar");
		obj.StopAnimation();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// This is bound as __eq. The as-casts turn anything that is not a UnityEngine.Object into
		// null, and Unity's == operator then compares the two, so a destroyed object equals null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	/// <summary>
	/// GetClassType pushes this so Lua can obtain the System.Type of ProgressBar.
	/// </summary>
	static Type classType = typeof(Water.ProgressBar);
}
