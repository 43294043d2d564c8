/*
 * Exposes Button.ButtonClickedEvent to Lua, registered with UnityEvent as its base type and no
 * fields. New accepts no arguments, builds a fresh ButtonClickedEvent and pushes it; any argument
 * raises a Lua error. GetClassType pushes the nested event type.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_Button_ButtonClickedEventWrap
{
	static Type classType = typeof(UnityEngine.UI.Button.ButtonClickedEvent);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateUnityEngine_UI_Button_ButtonClickedEvent),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.Button.ButtonClickedEvent", classType, regs, fields, typeof(UnityEngine.Events.UnityEvent));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_UI_Button_ButtonClickedEvent(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// ButtonClickedEvent.New() is the only accepted call, and the new event starts with no
		// listeners.
		if (count == 0)
		{
			UnityEngine.UI.Button.ButtonClickedEvent obj = new UnityEngine.UI.Button.ButtonClickedEvent();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ButtonClickedEvent.New");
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
