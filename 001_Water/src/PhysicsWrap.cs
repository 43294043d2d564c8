/*
 * Registers UnityEngine.Physics with Lua as a library of two callbacks. GetClassType pushes the
 * Type, and New raises a Lua error because no constructor is offered. Each callback returns how
 * many results it pushed.
 */
using System;
using LuaInterface;

public class PhysicsWrap
{
	static Type classType = typeof(UnityEngine.Physics);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreatePhysics),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Physics", regs);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePhysics(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.Physics class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
