/*
 * Exposes BattleGameEvents to Lua through RegisterLib, with New and GetClassType, no fields and
 * object as the parent type.
 */
using System;
using LuaInterface;

public class BattleGameEventsWrap
{
	/// <summary>
	/// This is the Type that GetClassType pushes.
	/// </summary>
	static Type classType = typeof(BattleGameEvents);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateBattleGameEvents),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "BattleGameEvents", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBattleGameEvents(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Zero arguments push one new BattleGameEvents and return 1; any other count raises a Lua
		// error.
		if (count == 0)
		{
			// Each New call makes a separate instance.
			BattleGameEvents obj = new BattleGameEvents();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: BattleGameEvents.New");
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
