/*
 * Exposes Water.HeroServerData to Lua with Water.BaseServerData as its base type. Unlike the
 * zero-argument wrappers, its New needs exactly one argument, a STRUCT_HERO_INFO protocol object,
 * which goes to the C# constructor. GetClassType pushes the cached Type.
 */
using System;
using LuaInterface;

public class Water_HeroServerDataWrap
{
	static Type classType = typeof(Water.HeroServerData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_HeroServerData),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.HeroServerData", classType, regs, fields, typeof(Water.BaseServerData));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_HeroServerData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Exactly one argument is accepted. Zero or two or more arguments raise a Lua error.
		if (count == 1)
		{
			// The argument at position 1 is fetched as a .NET object checked against the
			// STRUCT_HERO_INFO type and then cast.
			Protocol.S2C.SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO arg0 = (Protocol.S2C.SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO)LuaScriptMgr.GetNetObject(L, 1, typeof(Protocol.S2C.SC_HERO_INFO_ADD_UPDATE.STRUCT_HERO_INFO));
			Water.HeroServerData obj = new Water.HeroServerData(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroServerData.New");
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
