/*
 * Exposes the static notification calls of WaterNotification.LocalNotification to Lua scripts
 * under the table name WaterNotification.LocalNotification. Register must run against a Lua state
 * before any script uses the table. After that, each entry forwards a Lua call to the matching C#
 * member. Every callback follows the Lua C function convention: it reads arguments from the stack
 * at L and returns how many values it pushed back.
 */
using System;
using LuaInterface;

public class WaterNotification_LocalNotificationWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WaterNotification.LocalNotification", typeof(WaterNotification.LocalNotification), new LuaMethod[]
		{
			new LuaMethod("init", new LuaCSFunction(WaterNotification_LocalNotificationWrap.init)),
			new LuaMethod("clearAllNotifications", new LuaCSFunction(WaterNotification_LocalNotificationWrap.clearAllNotifications)),
			new LuaMethod("addNotification", new LuaCSFunction(WaterNotification_LocalNotificationWrap.addNotification)),
			new LuaMethod("New", new LuaCSFunction(WaterNotification_LocalNotificationWrap._CreateWaterNotification_LocalNotification)),
			new LuaMethod("GetClassType", new LuaCSFunction(WaterNotification_LocalNotificationWrap.GetClassType))
		}, new LuaField[0], typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWaterNotification_LocalNotification(IntPtr L)
	{
		int result;
		// New accepts no arguments, so any extra argument, even nil, makes the count nonzero and
		// takes the error branch.
		if (LuaDLL.lua_gettop(L) == 0)
		{
			WaterNotification.LocalNotification obj = new WaterNotification.LocalNotification();
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: WaterNotification.LocalNotification.New");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaterNotification_LocalNotificationWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int init(IntPtr L)
	{
		// Both static calls require exactly zero arguments, so calling them with colon syntax,
		// which passes the table as self, fails the check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		WaterNotification.LocalNotification.init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int clearAllNotifications(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		WaterNotification.LocalNotification.clearAllNotifications();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addNotification(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string message = LuaScriptMgr.GetLuaString(L, 1);
		string msgKey = LuaScriptMgr.GetLuaString(L, 2);
		// The Lua number is truncated toward zero, so 90.7 becomes 90 and -0.5 becomes 0.
		int time = (int)LuaScriptMgr.GetNumber(L, 3);
		WaterNotification.LocalNotification.addNotification(message, msgKey, time);
		return 0;
	}

	private static Type classType = typeof(WaterNotification.LocalNotification);
}
