using System;
using LuaInterface;

public class EnumWrap
{
	static Type classType = typeof(System.Enum);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateEnum),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		// ValueType is given as the base type, which matches System.Enum's own base class.
		LuaScriptMgr.RegisterLib(L, "System.Enum", classType, regs, fields, typeof(System.ValueType));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEnum(IntPtr L)
	{
		// New always raises a Lua error, because there is no instance to build.
		LuaDLL.luaL_error(L, "System.Enum class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
