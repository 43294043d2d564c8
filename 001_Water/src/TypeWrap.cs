/*
 * Exposes System.Type to Lua with MemberInfo as its base type; only New and GetClassType are
 * registered, with no fields. New always raises a Lua error, so Lua can name the type but not
 * construct it, and GetClassType pushes typeof(System.Type).
 */
using System;
using LuaInterface;

public class TypeWrap
{
	static Type classType = typeof(System.Type);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateType),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "System.Type", classType, regs, fields, typeof(System.Reflection.MemberInfo));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateType(IntPtr L)
	{
		LuaDLL.luaL_error(L, "System.Type class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
