/*
 * Lets Lua create EventManager.ListenerEntry objects through New(name, listener) and fetch their
 * Type. Because no fields are registered, Lua can hold an entry but cannot read its name or its
 * listener.
 */
using System;
using LuaInterface;

public class EventManager_ListenerEntryWrap
{
	static Type classType = typeof(EventManager.ListenerEntry);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateEventManager_ListenerEntry),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "EventManager.ListenerEntry", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEventManager_ListenerEntry(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Exactly two arguments, the event name and the listener; any other count raises an error.
		if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			// The Lua value in slot 2 is fetched as an Action<object, WaterEventArgs> and cast to
			// it, matching the only listener type ListenerEntry stores.
			System.Action<object, WaterEventArgs> arg1 = (System.Action<object, WaterEventArgs>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<object, WaterEventArgs>));
			EventManager.ListenerEntry obj = new EventManager.ListenerEntry(arg0, arg1);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ListenerEntry.New");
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
