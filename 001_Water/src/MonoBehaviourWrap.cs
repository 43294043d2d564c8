/*
 * Registers UnityEngine.MonoBehaviour with Lua under Behaviour as base type. Besides __eq and
 * GetClassType it exposes StartCoroutine, which takes an IEnumerator of the kind IEnumeratorWrap
 * registers. New raises a Lua error instead of building a behaviour.
 */
using System;
using LuaInterface;

public class MonoBehaviourWrap
{
	static Type classType = typeof(UnityEngine.MonoBehaviour);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("StartCoroutine", StartCoroutine),
			new LuaMethod("New", _CreateMonoBehaviour),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.MonoBehaviour", classType, regs, fields, typeof(UnityEngine.Behaviour));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMonoBehaviour(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.MonoBehaviour class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartCoroutine(IntPtr L)
	{
		// Exactly two arguments are required: self at index 1 and the enumerator at index 2, as in
		// a Lua colon call.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.MonoBehaviour obj = (UnityEngine.MonoBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MonoBehaviour");
		System.Collections.IEnumerator arg0 = (System.Collections.IEnumerator)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.IEnumerator));
		// The coroutine runs on this behaviour, and the returned Coroutine is pushed as the single
		// result.
		UnityEngine.Coroutine o = obj.StartCoroutine(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
