/*
 * Exposes Water.SkillVO to Lua with a one-argument New and GetClassType; that single argument is
 * the only input the constructor takes from Lua.
 */
using System;
using LuaInterface;

public class Water_SkillVOWrap
{
	static Type classType = typeof(Water.SkillVO);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_SkillVO),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.SkillVO", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_SkillVO(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Exactly one argument is required. It is read as a number and truncated to int, so
		// New(12.6) builds SkillVO(12); other counts raise a Lua error.
		if (count == 1)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Water.SkillVO obj = new Water.SkillVO(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SkillVO.New");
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
