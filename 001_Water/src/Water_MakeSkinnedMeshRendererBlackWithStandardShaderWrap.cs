/*
 * Exposes one Unity component type to Lua scripts. Register pairs each Lua-visible name with a
 * static callback and hands the table to LuaScriptMgr.RegisterLib under the dotted Lua name, with
 * MonoBehaviour as the base type. Each callback reads its arguments off the Lua stack, calls the
 * component, and returns how many results it pushed.
 */
using System;
using LuaInterface;

public class Water_MakeSkinnedMeshRendererBlackWithStandardShaderWrap
{
	public static void Register(IntPtr L)
	{
		// Names in this table are the keys Lua code uses; New and __eq map onto the constructor
		// stub and the equality metamethod.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Reset", Reset),
			new LuaMethod("SetSkinnedMeshRenderersBlack", SetSkinnedMeshRenderersBlack),
			new LuaMethod("New", _CreateWater_MakeSkinnedMeshRendererBlackWithStandardShader),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[] {
		};

		LuaScriptMgr.RegisterLib(L, "Water.MakeSkinnedMeshRendererBlackWithStandardShader", typeof(Water.MakeSkinnedMeshRendererBlackWithStandardShader), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_MakeSkinnedMeshRendererBlackWithStandardShader(IntPtr L)
	{
		// Instances cannot be created from Lua; calling New raises a Lua error carrying this
		// message.
		LuaDLL.luaL_error(L, "Water.MakeSkinnedMeshRendererBlackWithStandardShader class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(Water.MakeSkinnedMeshRendererBlackWithStandardShader);	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		// Exactly one argument is allowed: the component itself in slot 1, as Lua's colon call
		// syntax passes it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.MakeSkinnedMeshRendererBlackWithStandardShader obj = (Water.MakeSkinnedMeshRendererBlackWithStandardShader)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.MakeSkinnedMeshRendererBlackWithStandardShader");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSkinnedMeshRenderersBlack(IntPtr L)
	{
		// Two slots: the component, then a Lua boolean passed straight through.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MakeSkinnedMeshRendererBlackWithStandardShader obj = (Water.MakeSkinnedMeshRendererBlackWithStandardShader)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.MakeSkinnedMeshRendererBlackWithStandardShader");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetSkinnedMeshRenderersBlack(arg0);
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both sides are cast with as, so any value that is not a Unity object becomes null;
		// UnityEngine.Object's overloaded == also treats a destroyed object as equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
