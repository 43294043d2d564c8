/*
 * Registers Debugger with Lua, with object as its base and no fields; Lua can create one through
 * New or fetch its Type.
 */
using System;
using LuaInterface;

public class DebuggerWrap
{
	static Type classType = typeof(Debugger);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateDebugger),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Debugger", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDebugger(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds a Debugger; Debugger.New(x) with any argument
		// raises an error instead.
		if (count == 0)
		{
			Debugger obj = new Debugger();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Debugger.New");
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
