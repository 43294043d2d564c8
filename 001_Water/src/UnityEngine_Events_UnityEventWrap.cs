/*
 * Exposes UnityEvent to Lua with object as its base type and no fields. New builds an empty
 * UnityEvent when called with no arguments and pushes it; any argument makes it raise a Lua error
 * instead. GetClassType pushes typeof(UnityEvent).
 */
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEventWrap
{
	static Type classType = typeof(UnityEngine.Events.UnityEvent);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateUnityEngine_Events_UnityEvent),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Events.UnityEvent", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Events_UnityEvent(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Construction takes nothing, so UnityEvent.New() is the only accepted form.
		if (count == 0)
		{
			UnityEngine.Events.UnityEvent obj = new UnityEngine.Events.UnityEvent();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEvent.New");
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
