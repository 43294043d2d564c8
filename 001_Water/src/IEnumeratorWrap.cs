/*
 * Registers System.Collections.IEnumerator as a Lua type with no fields and no base type, so Lua
 * code can name it and get its Type. New raises a Lua error instead of building an instance.
 */
using System;
using LuaInterface;

public class IEnumeratorWrap
{
	static Type classType = typeof(System.Collections.IEnumerator);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateIEnumerator),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "System.Collections.IEnumerator", classType, regs, fields, null);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateIEnumerator(IntPtr L)
	{
		LuaDLL.luaL_error(L, "System.Collections.IEnumerator class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
