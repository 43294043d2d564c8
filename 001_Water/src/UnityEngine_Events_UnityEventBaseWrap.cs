/*
 * Exposes UnityEventBase to Lua with object as its base type, no fields, and only New and
 * GetClassType. New raises a Lua error, so Lua can name the type and ask for it but cannot
 * construct one.
 */
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEventBaseWrap
{
	static Type classType = typeof(UnityEngine.Events.UnityEventBase);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateUnityEngine_Events_UnityEventBase),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Events.UnityEventBase", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Events_UnityEventBase(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.Events.UnityEventBase class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
