/*
 * Exposes the Water.TablePropertyId enum to Lua with one named value, Map_Npc_Role_Gap, and
 * IntToEnum for converting numbers.
 */
using System;
using LuaInterface;

public class Water_TablePropertyIdWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.TablePropertyId", typeof(Water.TablePropertyId), enums);
	}

	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Map_Npc_Role_Gap", GetMap_Npc_Role_Gap),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMap_Npc_Role_Gap(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.TablePropertyId.Map_Npc_Role_Gap);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number in slot 1 is truncated to int (0 if absent or non-numeric) and cast without
		// checking that it names a member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.TablePropertyId o = (Water.TablePropertyId)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
