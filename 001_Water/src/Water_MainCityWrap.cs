/*
 * Lets Lua create Water.MainCity objects through New with no arguments and read the type through
 * GetClassType. It registers as "Water.MainCity" with Water.BaseScene as its base type and no
 * fields or __eq.
 */
using System;
using LuaInterface;

public class Water_MainCityWrap
{
	static Type classType = typeof(Water.MainCity);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_MainCity),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.MainCity", classType, regs, fields, typeof(Water.BaseScene));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_MainCity(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// lua_gettop gives the number of arguments, so MainCity.New() builds and pushes one
		// object. MainCity.New(1) sees a count of 1 and raises the error instead.
		if (count == 0)
		{
			Water.MainCity obj = new Water.MainCity();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MainCity.New");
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
