/*
 * Exposes Water.BaseIconItemVO to Lua with a no-argument New, GetClassType and no fields; Register
 * must run on the Lua state first.
 */
using System;
using LuaInterface;

public class Water_BaseIconItemVOWrap
{
	static Type classType = typeof(Water.BaseIconItemVO);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_BaseIconItemVO),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.BaseIconItemVO", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_BaseIconItemVO(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Any argument at all, as in New(1), raises the error instead of building an object.
		if (count == 0)
		{
			Water.BaseIconItemVO obj = new Water.BaseIconItemVO();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: BaseIconItemVO.New");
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
