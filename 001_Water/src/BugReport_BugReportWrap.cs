/*
 * Exposes BugReport.BugReport to Lua under that dotted name through RegisterLib, with New and
 * GetClassType, no fields and object as the parent type.
 */
using System;
using LuaInterface;

public class BugReport_BugReportWrap
{
	/// <summary>
	/// This is the Type that GetClassType pushes.
	/// </summary>
	static Type classType = typeof(BugReport.BugReport);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateBugReport_BugReport),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "BugReport.BugReport", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBugReport_BugReport(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New makes an instance only when called with no arguments; otherwise it raises a Lua
		// error.
		if (count == 0)
		{
			BugReport.BugReport obj = new BugReport.BugReport();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: BugReport.New");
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
