/*
 * Makes Water.FloatingMessageUtil constructible from Lua through New with no arguments and exposes
 * its System.Type through GetClassType. It is registered with object as its base type and with no
 * fields.
 */
using System;
using LuaInterface;

public class Water_FloatingMessageUtilWrap
{
	/// <summary>
	/// The same Type object is handed to RegisterLib and pushed by GetClassType.
	/// </summary>
	static Type classType = typeof(Water.FloatingMessageUtil);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_FloatingMessageUtil),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.FloatingMessageUtil", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_FloatingMessageUtil(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Any argument count other than zero raises a Lua error, so New(x) fails instead of
		// dropping x.
		if (count == 0)
		{
			Water.FloatingMessageUtil obj = new Water.FloatingMessageUtil();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: FloatingMessageUtil.New");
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
