/*
 * Lets Lua scripts call the static Animator helpers in Water.AnimatorUtil under the table name
 * Water.AnimatorUtil. Unlike the other wrappers, it registers no class type and no fields. New
 * always raises an error, so scripts use only the three forwarding functions and GetClassType.
 * Each forwarding function takes an Animator and a string name from the stack.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Water_AnimatorUtilWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.AnimatorUtil", new LuaMethod[]
		{
			new LuaMethod("GameCrossFade", new LuaCSFunction(Water_AnimatorUtilWrap.GameCrossFade)),
			new LuaMethod("GetAnimatorClipDurTimeByClipName", new LuaCSFunction(Water_AnimatorUtilWrap.GetAnimatorClipDurTimeByClipName)),
			new LuaMethod("IsPlayingAnimation", new LuaCSFunction(Water_AnimatorUtilWrap.IsPlayingAnimation)),
			new LuaMethod("New", new LuaCSFunction(Water_AnimatorUtilWrap._CreateWater_AnimatorUtil)),
			new LuaMethod("GetClassType", new LuaCSFunction(Water_AnimatorUtilWrap.GetClassType))
		});
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_AnimatorUtil(IntPtr L)
	{
		// The error is raised unconditionally, whatever arguments are passed.
		LuaDLL.luaL_error(L, "Water.AnimatorUtil class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_AnimatorUtilWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GameCrossFade(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Argument 1 must be the Animator and argument 2 the name. The helpers take no self, so
		// scripts call them with dot syntax.
		Animator animator = (Animator)LuaScriptMgr.GetUnityObject(L, 1, typeof(Animator));
		string anim_ = LuaScriptMgr.GetLuaString(L, 2);
		Water.AnimatorUtil.GameCrossFade(animator, anim_);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAnimatorClipDurTimeByClipName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Animator animator = (Animator)LuaScriptMgr.GetUnityObject(L, 1, typeof(Animator));
		string clipname = LuaScriptMgr.GetLuaString(L, 2);
		// The clip duration is returned to Lua as a number. IsPlayingAnimation below returns its
		// result the same way, as a boolean.
		float d = Water.AnimatorUtil.GetAnimatorClipDurTimeByClipName(animator, clipname);
		LuaScriptMgr.Push(L, d);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsPlayingAnimation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Animator animator = (Animator)LuaScriptMgr.GetUnityObject(L, 1, typeof(Animator));
		string anim_ = LuaScriptMgr.GetLuaString(L, 2);
		bool b = Water.AnimatorUtil.IsPlayingAnimation(animator, anim_);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	private static Type classType = typeof(Water.AnimatorUtil);
}
