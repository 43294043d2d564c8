/*
 * Registers Water.EquipDebrisVO with Lua under the same dotted name, with object as its base type.
 * Lua can construct it with no arguments and fetch its System.Type; no fields are exposed.
 */
using System;
using LuaInterface;

public class Water_EquipDebrisVOWrap
{
	static Type classType = typeof(Water.EquipDebrisVO);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_EquipDebrisVO),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.EquipDebrisVO", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_EquipDebrisVO(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an instance; one or more arguments raise a Lua
		// error rather than being ignored.
		if (count == 0)
		{
			Water.EquipDebrisVO obj = new Water.EquipDebrisVO();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: EquipDebrisVO.New");
		}

		// Reached only if the error call returns; no result is pushed.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
