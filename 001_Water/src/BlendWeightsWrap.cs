/*
 * Exposes the UnityEngine.BlendWeights enum to Lua. The table has an entry for each of OneBone,
 * TwoBones and FourBones that pushes that constant, plus IntToEnum for numbers.
 */
using System;
using LuaInterface;

public class BlendWeightsWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.BlendWeights", typeof(UnityEngine.BlendWeights), enums);
	}

	/// <summary>
	/// RegisterLib receives this static table, and every entry returns 1 result.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("OneBone", GetOneBone),
		new LuaMethod("TwoBones", GetTwoBones),
		new LuaMethod("FourBones", GetFourBones),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOneBone(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.BlendWeights.OneBone);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTwoBones(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.BlendWeights.TwoBones);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFourBones(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.BlendWeights.FourBones);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double that is truncated, so 2.5 gives 2, and a missing argument
		// reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.BlendWeights o = (UnityEngine.BlendWeights)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
