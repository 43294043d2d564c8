/*
 * Registers Water.UIAbstractClass for Lua with only GetClassType usable; New always raises, so
 * scripts can name the type but never construct it.
 */
using System;
using LuaInterface;

public class Water_UIAbstractClassWrap
{
	static Type classType = typeof(Water.UIAbstractClass);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_UIAbstractClass),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.UIAbstractClass", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_UIAbstractClass(IntPtr L)
	{
		// The error fires regardless of arguments, and no instance is created or pushed.
		LuaDLL.luaL_error(L, "Water.UIAbstractClass class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
