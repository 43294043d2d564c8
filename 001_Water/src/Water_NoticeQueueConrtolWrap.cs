/*
 * Lets Lua create Water.NoticeQueueConrtol instances through New with no arguments and read the
 * type through GetClassType. It registers as "Water.NoticeQueueConrtol" with typeof(object) as the
 * base type and no fields or __eq.
 */
using System;
using LuaInterface;

public class Water_NoticeQueueConrtolWrap
{
	static Type classType = typeof(Water.NoticeQueueConrtol);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_NoticeQueueConrtol),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.NoticeQueueConrtol", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_NoticeQueueConrtol(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an object. Any other count, such as New(nil),
		// raises the error below.
		if (count == 0)
		{
			Water.NoticeQueueConrtol obj = new Water.NoticeQueueConrtol();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NoticeQueueConrtol.New");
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
