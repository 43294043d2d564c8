/*
 * Exposes the BaseScene class to Lua scripts under the name Water.BaseScene. Register builds a
 * table of callable methods and a table of fields, each entry pointing at a static callback below,
 * and passes both to LuaScriptMgr.RegisterLib; it has to run on a Lua state before scripts there
 * can use that name. Each callback reads its arguments off the Lua stack it is handed, forwards
 * them to BaseScene, and returns how many values it pushed back. The nowScene field and five of
 * the methods map to static BaseScene members, while the other fields and methods act on the
 * object in stack slot 1.
 */
using System;
using LuaInterface;
using UnityEngine;
using Water;

public class Water_BaseSceneWrap
{
	/// <summary>
	/// Cached type object that GetClassType pushes, so Lua can obtain the .NET type without looking
	/// it up again.
	/// </summary>
	private static Type classType = typeof(BaseScene);

	public Water_BaseSceneWrap()
	{
	}

	public static void Register(IntPtr L)
	{
		// The Lua-side names are the keys scripts call, so they must stay spelled exactly as here,
		// including DestoryNowScene and ChangeRootActice; "New" is routed to the constructor
		// wrapper rather than to a BaseScene method.
		LuaMethod[] methods = new LuaMethod[10]
		{
			new LuaMethod("ShowSceneName", new LuaCSFunction(Water_BaseSceneWrap.ShowSceneName)),
			new LuaMethod("ShowSceneBySceneInstance", new LuaCSFunction(Water_BaseSceneWrap.ShowSceneBySceneInstance)),
			new LuaMethod("DestoryNowScene", new LuaCSFunction(Water_BaseSceneWrap.DestoryNowScene)),
			new LuaMethod("ChangeNowSceneActive", new LuaCSFunction(Water_BaseSceneWrap.ChangeNowSceneActive)),
			new LuaMethod("InitScene", new LuaCSFunction(Water_BaseSceneWrap.InitScene)),
			new LuaMethod("DoAction", new LuaCSFunction(Water_BaseSceneWrap.DoAction)),
			new LuaMethod("DestroyScene", new LuaCSFunction(Water_BaseSceneWrap.DestroyScene)),
			new LuaMethod("ChangeRootActice", new LuaCSFunction(Water_BaseSceneWrap.ChangeRootActice)),
			new LuaMethod("New", new LuaCSFunction(Water_BaseSceneWrap._CreateWater_BaseScene)),
			new LuaMethod("GetClassType", new LuaCSFunction(Water_BaseSceneWrap.GetClassType))
		};
		// IsShowLoad, sceneName and ResSceneName are registered with a null setter, so Lua can
		// read them but no setter callback exists to assign them.
		LuaField[] fields = new LuaField[6]
		{
			new LuaField("nowScene", new LuaCSFunction(Water_BaseSceneWrap.get_nowScene), new LuaCSFunction(Water_BaseSceneWrap.set_nowScene)),
			new LuaField("cameraName", new LuaCSFunction(Water_BaseSceneWrap.get_cameraName), new LuaCSFunction(Water_BaseSceneWrap.set_cameraName)),
			new LuaField("rootName", new LuaCSFunction(Water_BaseSceneWrap.get_rootName), new LuaCSFunction(Water_BaseSceneWrap.set_rootName)),
			new LuaField("IsShowLoad", new LuaCSFunction(Water_BaseSceneWrap.get_IsShowLoad), null),
			new LuaField("sceneName", new LuaCSFunction(Water_BaseSceneWrap.get_sceneName), null),
			new LuaField("ResSceneName", new LuaCSFunction(Water_BaseSceneWrap.get_ResSceneName), null)
		};
		// BaseScene is registered with object as its base type.
		LuaScriptMgr.RegisterLib(L, "Water.BaseScene", typeof(BaseScene), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_BaseScene(IntPtr L)
	{
		// lua_gettop returns the number of arguments on the stack. Only the one-argument form is
		// accepted: New("x") builds BaseScene("x"), while New() or New("a", "b") falls through to
		// the error below.
		int num = LuaDLL.lua_gettop(L);
		if (num == 1)
		{
			string luaString = LuaScriptMgr.GetLuaString(L, 1);
			BaseScene o = new BaseScene(luaString);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.BaseScene.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Returning 1 tells Lua that one value, the pushed type, is the result.
		LuaScriptMgr.Push(L, Water_BaseSceneWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nowScene(IntPtr L)
	{
		// nowScene is static, so no instance is read from the stack and whatever sits in slot 1 is
		// ignored.
		LuaScriptMgr.PushObject(L, BaseScene.nowScene);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cameraName(IntPtr L)
	{
		// For a field read, Lua passes the indexed object in slot 1. If it does not map to a
		// BaseScene, the error text depends on its Lua type: a table gets "unknown member name",
		// anything else, such as nil, gets "attempt to index".
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseScene baseScene = (BaseScene)luaObject;
		if (baseScene == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cameraName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cameraName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseScene.cameraName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rootName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseScene baseScene = (BaseScene)luaObject;
		if (baseScene == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rootName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rootName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseScene.rootName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsShowLoad(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseScene baseScene = (BaseScene)luaObject;
		if (baseScene == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsShowLoad");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsShowLoad on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseScene.IsShowLoad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sceneName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseScene baseScene = (BaseScene)luaObject;
		if (baseScene == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sceneName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sceneName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseScene.sceneName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ResSceneName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseScene baseScene = (BaseScene)luaObject;
		if (baseScene == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ResSceneName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ResSceneName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseScene.ResSceneName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nowScene(IntPtr L)
	{
		// A field assignment arrives as (object, key, value), so the new value is in slot 3. The
		// field is static, so slot 1 is not checked and the assignment replaces the scene shared
		// by all instances.
		BaseScene.nowScene = (BaseScene)LuaScriptMgr.GetNetObject(L, 3, typeof(BaseScene));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cameraName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseScene baseScene = (BaseScene)luaObject;
		if (baseScene == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cameraName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cameraName on a nil value");
			}
		}
		// The new name is read from slot 3, the value position of a field assignment, after slot 1
		// has been checked as the instance.
		baseScene.cameraName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rootName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseScene baseScene = (BaseScene)luaObject;
		if (baseScene == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rootName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rootName on a nil value");
			}
		}
		baseScene.rootName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowSceneName(IntPtr L)
	{
		// Static call, so the single counted argument is the name itself and no self object is
		// expected.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string luaString = LuaScriptMgr.GetLuaString(L, 1);
		BaseScene.ShowSceneName(luaString);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowSceneBySceneInstance(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The scene comes in as an ordinary argument in slot 1, not as a method receiver.
		BaseScene sceneInstance = (BaseScene)LuaScriptMgr.GetNetObject(L, 1, typeof(BaseScene));
		BaseScene.ShowSceneBySceneInstance(sceneInstance);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestoryNowScene(IntPtr L)
	{
		// Takes no arguments; passing any value fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		BaseScene.DestoryNowScene();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeNowSceneActive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool flag = LuaScriptMgr.GetBoolean(L, 1);
		BaseScene.ChangeNowSceneActive(flag);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitScene(IntPtr L)
	{
		// The count of 3 includes the receiver: scene:InitScene(a, b) puts scene, a and b in slots
		// 1, 2 and 3. GetNetObjectSelf checks slot 1 against the registered name Water.BaseScene.
		LuaScriptMgr.CheckArgsCount(L, 3);
		BaseScene baseScene = (BaseScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BaseScene");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		string luaString2 = LuaScriptMgr.GetLuaString(L, 3);
		baseScene.InitScene(luaString, luaString2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseScene baseScene = (BaseScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BaseScene");
		// GetVarObject takes any Lua value, so DoAction receives an untyped object and its own
		// code decides what to do with it.
		object varObject = LuaScriptMgr.GetVarObject(L, 2);
		baseScene.DoAction(varObject);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestroyScene(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		BaseScene baseScene = (BaseScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BaseScene");
		baseScene.DestroyScene();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeRootActice(IntPtr L)
	{
		// Receiver in slot 1 and the boolean in slot 2, giving the count of 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseScene baseScene = (BaseScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BaseScene");
		bool flag = LuaScriptMgr.GetBoolean(L, 2);
		baseScene.ChangeRootActice(flag);
		return 0;
	}
}
