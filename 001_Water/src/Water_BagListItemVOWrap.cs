using System;
using LuaInterface;

public class Water_BagListItemVOWrap
{
	static Type classType = typeof(Water.BagListItemVO);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_BagListItemVO),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.BagListItemVO", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_BagListItemVO(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.UInt32 arg1 = (System.UInt32)LuaScriptMgr.GetNumber(L, 2);
			long arg2 = (long)LuaScriptMgr.GetNumber(L, 3);
			Water.BagListItemVO obj = new Water.BagListItemVO(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: BagListItemVO.New");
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
