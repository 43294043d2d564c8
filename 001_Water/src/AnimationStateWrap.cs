/*
 * Exposes UnityEngine.AnimationState to Lua through RegisterLib, with New and GetClassType but no
 * __eq. It passes no fields and UnityEngine.TrackedReference as the parent type.
 */
using System;
using LuaInterface;

public class AnimationStateWrap
{
	/// <summary>
	/// This is the Type that GetClassType pushes.
	/// </summary>
	static Type classType = typeof(UnityEngine.AnimationState);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAnimationState),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.AnimationState", classType, regs, fields, typeof(UnityEngine.TrackedReference));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAnimationState(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New succeeds only with an empty Lua stack; any argument, including the self of a colon
		// call, raises an error.
		if (count == 0)
		{
			UnityEngine.AnimationState obj = new UnityEngine.AnimationState();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: AnimationState.New");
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
