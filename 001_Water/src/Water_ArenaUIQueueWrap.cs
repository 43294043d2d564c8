/*
 * Binds Water.ArenaUIQueue to Lua, exposing a read-only Instance field and two instance methods
 * that scripts call with colon syntax. The wrapper forwards each call to the object passed as self
 * and adds no logic of its own. It passes NoticeQueueConrtol to RegisterLib where the other
 * wrappers pass object.
 */
using System;
using LuaInterface;
using Water;

public class Water_ArenaUIQueueWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.ArenaUIQueue", typeof(ArenaUIQueue), new LuaMethod[]
		{
			new LuaMethod("addUIToQueue", new LuaCSFunction(Water_ArenaUIQueueWrap.addUIToQueue)),
			new LuaMethod("PlayQueue", new LuaCSFunction(Water_ArenaUIQueueWrap.PlayQueue)),
			new LuaMethod("New", new LuaCSFunction(Water_ArenaUIQueueWrap._CreateWater_ArenaUIQueue)),
			new LuaMethod("GetClassType", new LuaCSFunction(Water_ArenaUIQueueWrap.GetClassType))
		}, new LuaField[]
		{
			new LuaField("Instance", new LuaCSFunction(Water_ArenaUIQueueWrap.get_Instance), null)
		}, typeof(NoticeQueueConrtol));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_ArenaUIQueue(IntPtr L)
	{
		int result;
		if (LuaDLL.lua_gettop(L) == 0)
		{
			ArenaUIQueue obj = new ArenaUIQueue();
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.ArenaUIQueue.New");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_ArenaUIQueueWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		// Instance is pushed as is, so scripts get whatever object the static property holds. Lua
		// has no setter for it.
		LuaScriptMgr.PushObject(L, ArenaUIQueue.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addUIToQueue(IntPtr L)
	{
		// The count of five includes self at index 1, leaving four real arguments: a UIType, any
		// Lua value as data, and two boolean flags.
		LuaScriptMgr.CheckArgsCount(L, 5);
		ArenaUIQueue arenaUIQueue = (ArenaUIQueue)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ArenaUIQueue");
		UIType type = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		object data = LuaScriptMgr.GetVarObject(L, 3);
		bool isNeedClose = LuaScriptMgr.GetBoolean(L, 4);
		bool isHighUI = LuaScriptMgr.GetBoolean(L, 5);
		arenaUIQueue.addUIToQueue(type, data, isNeedClose, isHighUI);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayQueue(IntPtr L)
	{
		// PlayQueue takes only self, so the count of one rejects any extra argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ArenaUIQueue arenaUIQueue = (ArenaUIQueue)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ArenaUIQueue");
		arenaUIQueue.PlayQueue();
		return 0;
	}

	private static Type classType = typeof(ArenaUIQueue);
}
