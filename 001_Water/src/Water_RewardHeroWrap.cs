/*
 * Registers Water.RewardHero for Lua with RewardContentBase as its base type; New creates an
 * instance from two numbers and GetClassType returns its Type.
 */
using System;
using LuaInterface;

public class Water_RewardHeroWrap
{
	static Type classType = typeof(Water.RewardHero);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_RewardHero),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.RewardHero", classType, regs, fields, typeof(Water.RewardContentBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_RewardHero(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Each call needs exactly two stack values, the first cast to int and the second to long.
		// The new object is pushed as the single result, and other counts raise a Lua error.
		if (count == 2)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			long arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
			Water.RewardHero obj = new Water.RewardHero(arg0, arg1);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: RewardHero.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
