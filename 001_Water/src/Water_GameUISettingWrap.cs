/*
 * Gives Lua access to Water.GameUISetting: a no-argument constructor, the static
 * SaveScreenSpaceBloom method and two read-only fields. The ScreenSpaceBloomSettingChanged field
 * pushes a fixed event-name string rather than reading anything from the class.
 */
using System;
using LuaInterface;

public class Water_GameUISettingWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("SaveScreenSpaceBloom", SaveScreenSpaceBloom),
			new LuaMethod("New", _CreateWater_GameUISetting),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Both fields pass null as the setter, so Lua can read them but not assign them.
		LuaField[] fields = new LuaField[]{
			new LuaField("ScreenSpaceBloomSettingChanged", get_ScreenSpaceBloomSettingChanged, null),
			new LuaField("ScreenSpaceBloom", get_ScreenSpaceBloom, null),
		};

		LuaScriptMgr.RegisterLib(L, "Water.GameUISetting", typeof(Water.GameUISetting), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_GameUISetting(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Water.GameUISetting obj = new Water.GameUISetting();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.GameUISetting.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScreenSpaceBloomSettingChanged(IntPtr L)
	{
		// A constant is pushed, so this value never changes at run time.
		LuaScriptMgr.Push(L, "Evt_ScreenSpaceBloomSettingChanged");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScreenSpaceBloom(IntPtr L)
	{
		// The static value is read on every access, so Lua always sees its current state.
		LuaScriptMgr.Push(L, Water.GameUISetting.ScreenSpaceBloom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveScreenSpaceBloom(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The cast truncates a fractional Lua number, so 1.9 is saved as 1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Water.GameUISetting.SaveScreenSpaceBloom(arg0);
		return 0;
	}

	static Type classType = typeof(Water.GameUISetting);
}
