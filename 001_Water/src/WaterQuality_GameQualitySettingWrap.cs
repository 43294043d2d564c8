/*
 * Binds WaterQuality.GameQualitySetting to Lua, exposing determineQualitySetting plus two static
 * values as fields. Reads and writes of level go through get_level and set_level.
 * maxOtherPlayerInCity has only a getter, so scripts can read it but cannot assign it. Each
 * callback returns the count of values it left on the Lua stack.
 */
using System;
using LuaInterface;

public class WaterQuality_GameQualitySettingWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WaterQuality.GameQualitySetting", typeof(WaterQuality.GameQualitySetting), new LuaMethod[]
		{
			new LuaMethod("determineQualitySetting", new LuaCSFunction(WaterQuality_GameQualitySettingWrap.determineQualitySetting)),
			new LuaMethod("New", new LuaCSFunction(WaterQuality_GameQualitySettingWrap._CreateWaterQuality_GameQualitySetting)),
			new LuaMethod("GetClassType", new LuaCSFunction(WaterQuality_GameQualitySettingWrap.GetClassType))
		}, new LuaField[]
		{
			new LuaField("level", new LuaCSFunction(WaterQuality_GameQualitySettingWrap.get_level), new LuaCSFunction(WaterQuality_GameQualitySettingWrap.set_level)),
			new LuaField("maxOtherPlayerInCity", new LuaCSFunction(WaterQuality_GameQualitySettingWrap.get_maxOtherPlayerInCity), null)
		}, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWaterQuality_GameQualitySetting(IntPtr L)
	{
		int result;
		if (LuaDLL.lua_gettop(L) == 0)
		{
			WaterQuality.GameQualitySetting obj = new WaterQuality.GameQualitySetting();
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: WaterQuality.GameQualitySetting.New");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaterQuality_GameQualitySettingWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_level(IntPtr L)
	{
		// The getters read static members, so every Lua instance created through New sees the same
		// values.
		LuaScriptMgr.Push(L, WaterQuality.GameQualitySetting.level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxOtherPlayerInCity(IntPtr L)
	{
		LuaScriptMgr.Push(L, WaterQuality.GameQualitySetting.maxOtherPlayerInCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_level(IntPtr L)
	{
		// The assigned value is read from stack index 3, which relies on the field-set dispatch
		// leaving two entries beneath it. The number is truncated to an int, so assigning 2.6
		// stores 2.
		WaterQuality.GameQualitySetting.level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int determineQualitySetting(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments and pushes the computed quality value back as the call's single
		// result.
		int d = WaterQuality.GameQualitySetting.determineQualitySetting();
		LuaScriptMgr.Push(L, d);
		return 1;
	}

	private static Type classType = typeof(WaterQuality.GameQualitySetting);
}
