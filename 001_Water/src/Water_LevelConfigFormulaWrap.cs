/*
 * Makes Water.LevelConfigFormula usable from Lua. Register exposes its two static formula
 * functions, a parameterless constructor and a type query, with no fields and object as the base
 * type. The static wrappers have no receiver, so their arguments start at stack index 1.
 */
using System;
using LuaInterface;

public class Water_LevelConfigFormulaWrap
{
	private static Type classType = typeof(Water.LevelConfigFormula);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("getLevelVigExp", getLevelVigExp),
			new LuaMethod("getLevelVigGold", getLevelVigGold),
			new LuaMethod("New", _CreateWater_LevelConfigFormula),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "Water.LevelConfigFormula", typeof(Water.LevelConfigFormula), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_LevelConfigFormula(IntPtr L)
	{
		// Construction is allowed only with zero arguments. Water.LevelConfigFormula.New() pushes
		// a new instance, while New(5) reports an invalid-arguments error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Water.LevelConfigFormula o = new Water.LevelConfigFormula();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.LevelConfigFormula.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getLevelVigExp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Lua numbers arrive as doubles, and the int cast truncates toward zero, so 3.9 becomes 3
		// and -3.9 becomes -3. The long result is pushed back as a single Lua value.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		long o = Water.LevelConfigFormula.getLevelVigExp(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getLevelVigGold(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Arguments are read and truncated the same way as in getLevelVigExp.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		long o = Water.LevelConfigFormula.getLevelVigGold(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
