/*
 * Gives Lua access to the static Water.GameSceneSwitcher API: two scene-change calls and two
 * read-only scene fields. New and GetClassType follow the common wrapper pattern. Each call reads
 * its arguments by fixed stack position, forwards them to the C# static method and pushes no
 * results. The field getters push the current static values on every read, so Lua always sees the
 * latest state.
 */
using System;
using LuaInterface;

public class Water_GameSceneSwitcherWrap
{
	static Type classType = typeof(Water.GameSceneSwitcher);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("changeScene", changeScene),
			new LuaMethod("ChangeNowSeceneActive", ChangeNowSeceneActive),
			new LuaMethod("New", _CreateWater_GameSceneSwitcher),
			new LuaMethod("GetClassType", GetClassType),
		};
		// The setter slot of each field is null, so Lua can read curScene and lastScene but not
		// assign them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("curScene", get_curScene, null),
			new LuaField("lastScene", get_lastScene, null),
		};
		LuaScriptMgr.RegisterLib(L, "Water.GameSceneSwitcher", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_GameSceneSwitcher(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Water.GameSceneSwitcher obj = new Water.GameSceneSwitcher();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GameSceneSwitcher.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_curScene(IntPtr L)
	{
		// Reads the static field at the moment of access, not a copy taken at registration.
		LuaScriptMgr.Push(L, Water.GameSceneSwitcher.curScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastScene(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.GameSceneSwitcher.lastScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int changeScene(IntPtr L)
	{
		// Exactly six arguments are required, in this order: a Water.GameScene value, two strings,
		// a Lua function, any Lua value and a boolean.
		LuaScriptMgr.CheckArgsCount(L, 6);
		Water.GameScene arg0 = (Water.GameScene)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.GameScene));
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		// Position 4 is handed over as a LuaFunction object, which lets the C# side call back into
		// Lua later.
		LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 4);
		// Position 5 accepts any Lua value as a plain object, with no type check here.
		object arg4 = LuaScriptMgr.GetVarObject(L, 5);
		bool arg5 = LuaScriptMgr.GetBoolean(L, 6);
		Water.GameSceneSwitcher.changeScene(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeNowSeceneActive(IntPtr L)
	{
		// Takes a single boolean from position 1 and forwards it to the static method.
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		Water.GameSceneSwitcher.ChangeNowSeceneActive(arg0);
		return 0;
	}
}
