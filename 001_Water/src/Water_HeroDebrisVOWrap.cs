/*
 * Makes Water.HeroDebrisVO available to Lua as an object type with no fields. Lua can construct it
 * only with no arguments, and GetClassType returns its System.Type.
 */
using System;
using LuaInterface;

public class Water_HeroDebrisVOWrap
{
	static Type classType = typeof(Water.HeroDebrisVO);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_HeroDebrisVO),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.HeroDebrisVO", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_HeroDebrisVO(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Any arguments at all cause a Lua error instead of a construction.
		if (count == 0)
		{
			Water.HeroDebrisVO obj = new Water.HeroDebrisVO();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroDebrisVO.New");
		}

		// Reached only if the error call returns; it reports zero results.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
