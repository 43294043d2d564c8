/*
 * Makes System.String known to Lua with just New and GetClassType, and no __eq. New picks one of
 * three string constructors by how many arguments Lua passed.
 */
using System;
using LuaInterface;

public class stringWrap
{
	static Type classType = typeof(string);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _Createstring),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "System.String", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createstring(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// With one argument, it is read as a char array, and its characters in order form the
		// string.
		if (count == 1)
		{
			System.Char[] arg0 = (System.Char[])LuaScriptMgr.GetNetObject(L, 1, typeof(System.Char[]));
			string obj = new string(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			// With two arguments, a character is given as its number plus a repeat count: 65 and 3
			// give "AAA".
			System.Char arg0 = (System.Char)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string obj = new string(arg0, arg1);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else if (count == 3)
		{
			System.Char[] arg0 = (System.Char[])LuaScriptMgr.GetNetObject(L, 1, typeof(System.Char[]));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			// With three arguments, it takes a char array, a start index and a length. For the
			// chars of "abcd", 1 and 2 give "bc"; a range past the end throws
			// ArgumentOutOfRangeException.
			string obj = new string(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			// Zero or more than three arguments end here in a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: String.New");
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
