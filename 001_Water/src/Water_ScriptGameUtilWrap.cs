/*
 * Exposes the static helpers of ScriptGameUtil to Lua under the name Water.ScriptGameUtil.
 * Register builds the table of names and callbacks for one Lua state. Each callback checks its
 * argument count, reads its arguments from the Lua stack, calls the matching static method and
 * pushes one result. It returns the number of values pushed, as the Lua C API expects.
 */
using System;
using LuaInterface;
using UnityEngine;
using Water;

public class Water_ScriptGameUtilWrap
{
	private static Type classType = typeof(ScriptGameUtil);
	public static void Register(IntPtr L)
	{
		// Lua scripts call these by the names given here, so a script writes
		// Water.ScriptGameUtil.getFileContent(path), and the spellings CreateVecoter2 and
		// CreateVecoter3 are what scripts must use.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("getFileContent", new LuaCSFunction(Water_ScriptGameUtilWrap.getFileContent)),
			new LuaMethod("getStreamingFileContent", new LuaCSFunction(Water_ScriptGameUtilWrap.getStreamingFileContent)),
			new LuaMethod("CreateVecoter2", new LuaCSFunction(Water_ScriptGameUtilWrap.CreateVecoter2)),
			new LuaMethod("CreateVecoter3", new LuaCSFunction(Water_ScriptGameUtilWrap.CreateVecoter3)),
			new LuaMethod("IsUnityObjectValid", new LuaCSFunction(Water_ScriptGameUtilWrap.IsUnityObjectValid)),
			new LuaMethod("New", new LuaCSFunction(Water_ScriptGameUtilWrap._CreateWater_ScriptGameUtil)),
			new LuaMethod("GetClassType", new LuaCSFunction(Water_ScriptGameUtilWrap.GetClassType))
		};
		// No fields or properties are exposed, so the field table is empty, and object is given as
		// the base type.
		LuaField[] array2 = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.ScriptGameUtil", typeof(ScriptGameUtil), array, array2, typeof(object));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_ScriptGameUtil(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		int result;
		// Only a call with no arguments builds an instance; New(5) leaves one value on the stack
		// and goes to the error branch.
		if (num == 0)
		{
			ScriptGameUtil o = new ScriptGameUtil();
			LuaScriptMgr.PushObject(L, o);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.ScriptGameUtil.New");
			result = 0;
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_ScriptGameUtilWrap.classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getFileContent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string luaString = LuaScriptMgr.GetLuaString(L, 1);
		// The file content is returned as a LuaStringBuffer, not a string, and is pushed to Lua
		// unchanged.
		LuaStringBuffer o = ScriptGameUtil.getFileContent(luaString);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getStreamingFileContent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string luaString = LuaScriptMgr.GetLuaString(L, 1);
		LuaStringBuffer o = ScriptGameUtil.getStreamingFileContent(luaString);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateVecoter2(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Lua numbers arrive as double and are narrowed to float, so 0.1 becomes the nearest
		// float, about 0.100000001.
		float x = (float)LuaScriptMgr.GetNumber(L, 1);
		float y = (float)LuaScriptMgr.GetNumber(L, 2);
		Vector2 o = ScriptGameUtil.CreateVecoter2(x, y);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateVecoter3(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		float x = (float)LuaScriptMgr.GetNumber(L, 1);
		float y = (float)LuaScriptMgr.GetNumber(L, 2);
		float z = (float)LuaScriptMgr.GetNumber(L, 3);
		Vector3 o = ScriptGameUtil.CreateVecoter3(x, y, z);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsUnityObjectValid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Object unityObject = LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Object));
		bool o = ScriptGameUtil.IsUnityObjectValid(unityObject);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
