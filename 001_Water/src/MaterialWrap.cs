/*
 * Registers UnityEngine.Material with Lua under UnityEngine.Object as base type. __eq uses Unity's
 * equality, and GetClassType pushes the Type. New builds a material from Lua arguments.
 */
using System;
using LuaInterface;

public class MaterialWrap
{
	static Type classType = typeof(UnityEngine.Material);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateMaterial),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Material", classType, regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMaterial(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// No arguments use Material's parameterless constructor, and one argument must be a
		// Shader. Any other count raises a Lua error.
		if (count == 0)
		{
			UnityEngine.Material obj = new UnityEngine.Material();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The argument is fetched as a Unity object of type Shader before the cast.
			UnityEngine.Shader arg0 = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Shader));
			UnityEngine.Material obj = new UnityEngine.Material(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Material.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
