/*
 * Binds Water.WaitingForLoad into Lua as a plain .NET class, registered with object as its base
 * type. Lua can create instances with New, read or replace the static Instance, call three
 * instance methods on an object in slot 1, and call the static ShowWaitLoad and HideWaitLoad with
 * no arguments.
 */
using LuaInterface;

public class Water_WaitingForLoadWrap
{
	public Water_WaitingForLoadWrap()
	{
	}

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] R = new LuaMethod[]
		{
			new LuaMethod("ReloadTips", ReloadTips),
			new LuaMethod("RandomOnePic", RandomOnePic),
			new LuaMethod("RandomOneTip", RandomOneTip),
			new LuaMethod("ShowWaitLoad", ShowWaitLoad),
			new LuaMethod("HideWaitLoad", HideWaitLoad),
			new LuaMethod("New", _CreateWater_WaitingForLoad),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] U = new LuaField[]
		{
			new LuaField("Instance", get_Instance, set_Instance),
		};

		LuaScriptMgr.RegisterLib(L, "Water.WaitingForLoad", typeof(Water.WaitingForLoad), R, U, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateWater_WaitingForLoad(System.IntPtr L)
	{
		// lua_gettop gives the argument count, and only a call with zero arguments creates an
		// object: New() returns a fresh WaitingForLoad while New(1) raises the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Water.WaitingForLoad obj = new Water.WaitingForLoad();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Water.WaitingForLoad.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		// Instance is static, so no object slot is read; the current value is pushed as it stands.
		LuaScriptMgr.PushObject(L, Water.WaitingForLoad.Instance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Instance(System.IntPtr L)
	{
		// As in any __newindex, the assigned value is in slot 3. It replaces the static Instance
		// shared by every Lua and C# caller.
		Water.WaitingForLoad.Instance = (Water.WaitingForLoad)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.WaitingForLoad));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReloadTips(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads a plain .NET object rather than a Unity object, in line with the
		// object base type used in Register.
		Water.WaitingForLoad obj = (Water.WaitingForLoad)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.WaitingForLoad");
		obj.ReloadTips();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RandomOnePic(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.WaitingForLoad obj = (Water.WaitingForLoad)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.WaitingForLoad");
		Water.Config.LoadingPicData o = obj.RandomOnePic();
		// The returned LoadingPicData is pushed with PushObject as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RandomOneTip(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.WaitingForLoad obj = (Water.WaitingForLoad)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.WaitingForLoad");
		Water.Config.LoadingTipsData o = obj.RandomOneTip();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowWaitLoad(System.IntPtr L)
	{
		// Static call: exactly zero arguments are required, so calling it with method syntax on an
		// instance fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Water.WaitingForLoad.ShowWaitLoad();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HideWaitLoad(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		Water.WaitingForLoad.HideWaitLoad();
		return 0;
	}

	static System.Type classType = typeof(Water.WaitingForLoad);
}
