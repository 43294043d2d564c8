/*
 * Exposes UnityEngine.AsyncOperation to Lua through RegisterLib, with New and GetClassType, no
 * fields and UnityEngine.YieldInstruction as the parent type.
 */
using System;
using LuaInterface;

public class AsyncOperationWrap
{
	/// <summary>
	/// This is the Type that GetClassType pushes.
	/// </summary>
	static Type classType = typeof(UnityEngine.AsyncOperation);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAsyncOperation),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.AsyncOperation", classType, regs, fields, typeof(UnityEngine.YieldInstruction));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAsyncOperation(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New constructs only when the Lua stack is empty; with any argument it raises an error
		// and pushes nothing.
		if (count == 0)
		{
			UnityEngine.AsyncOperation obj = new UnityEngine.AsyncOperation();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: AsyncOperation.New");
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
