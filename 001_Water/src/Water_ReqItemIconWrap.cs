/*
 * Exposes Water.ReqItemIcon to Lua with Water.Icon80 as its base, no fields of its own, and no way
 * to construct it from Lua. Instances must already exist on the C# side and reach scripts as Unity
 * objects, which showItem and __eq expect.
 */
using System;
using LuaInterface;

public class Water_ReqItemIconWrap
{
    public Water_ReqItemIconWrap()
	{
	}
	
	public static void Register(System.IntPtr L)
	{
		
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("showItem", showItem),
			new LuaMethod("New", _CreateWater_ReqItemIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		
		LuaField[] fields = new LuaField[]
		{
		};
		Type baseType = typeof(Water.Icon80);
		LuaScriptMgr.RegisterLib(L, "Water.ReqItemIcon", typeof(Water.ReqItemIcon), regs, fields, baseType);
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_ReqItemIcon(IntPtr L)
	{
		// New always raises this error, so scripts can only work with icons created elsewhere.
		LuaDLL.luaL_error(L, "Water.ReqItemIcon class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int showItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ReqItemIcon obj = (Water.ReqItemIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ReqItemIcon");
		// Accepts any object castable to ReqContentBase, such as those built by
		// Water.ReqHallow.New or Water.ReqHero.New.
		Water.ReqContentBase arg0 = (Water.ReqContentBase)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.ReqContentBase));
		obj.showItem(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn non-Unity values into null, and the == below is UnityEngine.Object
		// equality. Two non-Unity values therefore compare equal.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	static Type classType = typeof(Water.ReqItemIcon);
}
