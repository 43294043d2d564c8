/*
 * Lets Lua scripts use Water.SoundManager. Register builds a method table and a field table and
 * hands both to LuaScriptMgr.RegisterLib under the name "Water.SoundManager". Each callback below
 * runs when Lua calls it, and its arguments are on the Lua stack at L. Instance methods take the
 * SoundManager as argument 1. Property getters read the object at index 1, and setters read the
 * new value at index 3, which matches the (object, key, value) order Lua uses for assignment. Each
 * callback returns the number of values it pushed back to Lua.
 */
using LuaInterface;
using Water;
using System;
using UnityEngine;

public class Water_SoundManagerWrap {
	public static void Register (System.IntPtr L)
	{
		// These are the names Lua scripts call. New goes to the constructor stub below, and __eq
		// sends Lua's == between two such objects to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CreateSoundManager", CreateSoundManager),
			new LuaMethod("InitSoundManager", InitSoundManager),
			new LuaMethod("playAudioClip", playAudioClip),
			new LuaMethod("switchAudioListener", switchAudioListener),
			new LuaMethod("New", _CreateWater_SoundManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter. Sound_ear has a null setter, so it is read-only
		// from Lua. Instance is static, while the other fields belong to one object.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, set_Instance),
			new LuaField("SoundComponent", get_SoundComponent, set_SoundComponent),
			new LuaField("BGMComponent", get_BGMComponent, set_BGMComponent),
			new LuaField("IsEnableBgm", get_IsEnableBgm, set_IsEnableBgm),
			new LuaField("IsEnableSound", get_IsEnableSound, set_IsEnableSound),
			new LuaField("IsEnableSoundEffect", get_IsEnableSoundEffect, set_IsEnableSoundEffect),
			new LuaField("LeaderEar", get_LeaderEar, set_LeaderEar),
			new LuaField("Sound_ear", get_Sound_ear, null),
		};

		// SoundManagerBase is passed as the extra type argument alongside the registered type.
		LuaScriptMgr.RegisterLib(L, "Water.SoundManager", typeof(SoundManager), regs, fields, typeof(SoundManagerBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_SoundManager (System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return, so calling New from Lua always fails
		// instead of constructing an object.
		LuaDLL.luaL_error(L, "Water.SoundManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once here; GetClassType pushes it.
	/// </summary>
	static Type classType = typeof(SoundManager);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType (System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance (System.IntPtr L)
	{
		// Instance is static, so no object is read from the stack.
		LuaScriptMgr.Push(L, SoundManager.Instance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SoundComponent (System.IntPtr L)
	{
		// Argument 1 is the Lua value being indexed. If it maps to an object that is not a
		// SoundManager, the cast throws.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		// A null object gets an error message chosen by its Lua type: a table means the key is not
		// a known member, and anything else is reported as indexing nil. luaL_error does not
		// return, so the dereference below only runs for a real object. Every instance getter and
		// setter repeats this check.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SoundComponent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SoundComponent on a nil value");
			}
		}

		// The nested component types are pushed with PushObject, and the setters read them back
		// with GetNetObject.
		LuaScriptMgr.PushObject(L, obj.SoundComponent);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BGMComponent (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BGMComponent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BGMComponent on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.BGMComponent);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsEnableBgm (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsEnableBgm");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsEnableBgm on a nil value");
			}
		}

		// Bool flags go out through the plain Push overload, and the setters read them back with
		// GetBoolean.
		LuaScriptMgr.Push(L, obj.IsEnableBgm);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsEnableSound (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsEnableSound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsEnableSound on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsEnableSound);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsEnableSoundEffect (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsEnableSoundEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsEnableSoundEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsEnableSoundEffect);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LeaderEar (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LeaderEar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LeaderEar on a nil value");
			}
		}

		// LeaderEar is an AudioListener, a Unity object, so its setter reads the value with
		// GetUnityObject.
		LuaScriptMgr.Push(L, obj.LeaderEar);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Sound_ear (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Sound_ear");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Sound_ear on a nil value");
			}
		}

		// This getter has no matching setter in the field table.
		LuaScriptMgr.Push(L, obj.Sound_ear);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance (System.IntPtr L)
	{
		// Index 3 holds the assigned value. Index 1 (the class table) and index 2 (the key) are
		// not checked, so any assignment to Instance from Lua replaces the static instance.
		SoundManager.Instance = (SoundManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(SoundManager));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SoundComponent (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SoundComponent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SoundComponent on a nil value");
			}
		}

		// GetNetObject with the nested Sound type converts the value at index 3 before it is
		// stored.
		obj.SoundComponent = (SoundManager.Sound)LuaScriptMgr.GetNetObject(L, 3, typeof(SoundManager.Sound));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BGMComponent (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BGMComponent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BGMComponent on a nil value");
			}
		}

		obj.BGMComponent = (SoundManager.BGM)LuaScriptMgr.GetNetObject(L, 3, typeof(SoundManager.BGM));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsEnableBgm (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsEnableBgm");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsEnableBgm on a nil value");
			}
		}

		// The new flag is the value at index 3, read with GetBoolean.
		obj.IsEnableBgm = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsEnableSound (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsEnableSound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsEnableSound on a nil value");
			}
		}

		obj.IsEnableSound = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsEnableSoundEffect (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsEnableSoundEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsEnableSoundEffect on a nil value");
			}
		}

		obj.IsEnableSoundEffect = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LeaderEar (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoundManager obj = (SoundManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LeaderEar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LeaderEar on a nil value");
			}
		}

		obj.LeaderEar = (AudioListener)LuaScriptMgr.GetUnityObject(L, 3, typeof(AudioListener));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateSoundManager (System.IntPtr L)
	{
		// The only argument is the receiver, as Lua passes it in obj:CreateSoundManager().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf fetches argument 1 as a Unity object and checks it against the name
		// Water.SoundManager.
		SoundManager obj = (SoundManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.SoundManager");
		obj.CreateSoundManager();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSoundManager (System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SoundManager obj = (SoundManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.SoundManager");
		obj.InitSoundManager();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int playAudioClip (System.IntPtr L)
	{
		// The count is 2: the receiver plus one AudioClip.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SoundManager obj = (SoundManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.SoundManager");
		AudioClip arg0 = (AudioClip)LuaScriptMgr.GetUnityObject(L, 2, typeof(AudioClip));
		obj.playAudioClip(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int switchAudioListener (System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SoundManager obj = (SoundManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.SoundManager");
		// Argument 2 is converted with GetBoolean before it is passed on.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.switchAudioListener(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq (System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's == operator, not plain reference equality on object.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		// One boolean result is pushed back to Lua.
		return 1;
	}
}
