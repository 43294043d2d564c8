/*
 * Registers Water.TravelScene with BaseScene as its base type, so Lua can construct a scene from
 * one string through New and read its Type.
 */
using System;
using LuaInterface;

public class Water_TravelSceneWrap
{
	static Type classType = typeof(Water.TravelScene);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_TravelScene),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.TravelScene", classType, regs, fields, typeof(Water.BaseScene));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_TravelScene(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Exactly one argument is required. It is read as a string and passed straight to the
		// constructor; other counts raise a Lua error.
		if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			Water.TravelScene obj = new Water.TravelScene(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TravelScene.New");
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
