/*
 * Exposes Toggle.ToggleEvent to Lua, with UnityEvent<bool> as its base type. New builds an empty
 * event when called with no arguments. No __eq entry is registered, unlike the Toggle wraps.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_Toggle_ToggleEventWrap
{
	static Type classType = typeof(UnityEngine.UI.Toggle.ToggleEvent);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateUnityEngine_UI_Toggle_ToggleEvent),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.Toggle.ToggleEvent", classType, regs, fields, typeof(UnityEngine.Events.UnityEvent<bool>));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_UI_Toggle_ToggleEvent(IntPtr L)
	{
		// The number of values on the Lua stack is the argument count.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			UnityEngine.UI.Toggle.ToggleEvent obj = new UnityEngine.UI.Toggle.ToggleEvent();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			// Any argument at all raises a Lua error; for example, ToggleEvent.New(1) fails.
			LuaDLL.luaL_error(L, "invalid arguments to method: ToggleEvent.New");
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
