/*
 * Exposes UnityEngine.Vector3 to Lua with New and GetClassType, registering no base type. New
 * accepts zero, two or three numbers; any other count raises a Lua error.
 */
using System;
using LuaInterface;

public class Vector3Wrap
{
	static Type classType = typeof(UnityEngine.Vector3);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateVector3),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		// null is passed as the base type.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Vector3", classType, regs, fields, null);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateVector3(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// With no arguments, the pushed vector is (0, 0, 0).
		if (count == 0)
		{
			UnityEngine.Vector3 obj = new UnityEngine.Vector3();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			// Unity's two-argument constructor sets z to 0, so New(1, 2) gives (1, 2, 0).
			UnityEngine.Vector3 obj = new UnityEngine.Vector3(arg0, arg1);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else if (count == 3)
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			// Each argument is a Lua number narrowed to float, so New(1, 2, 3) gives (1, 2, 3).
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			UnityEngine.Vector3 obj = new UnityEngine.Vector3(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			// One argument, or four or more, ends here with a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: Vector3.New");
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
