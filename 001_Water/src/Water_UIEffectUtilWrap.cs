/*
 * Exposes Water.UIEffectUtil to Lua with a no-argument New and GetClassType, and no fields.
 */
using System;
using LuaInterface;

public class Water_UIEffectUtilWrap
{
	static Type classType = typeof(Water.UIEffectUtil);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_UIEffectUtil),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.UIEffectUtil", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_UIEffectUtil(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Zero arguments build a new UIEffectUtil and push it as the single result; passing any
		// argument raises a Lua error instead.
		if (count == 0)
		{
			Water.UIEffectUtil obj = new Water.UIEffectUtil();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UIEffectUtil.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns one value, the Type stored in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
