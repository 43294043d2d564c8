/*
 * Exposes Water.ChatMessage to Lua as a type with a constructor and two read/write fields, token
 * and clip. Register must run against a Lua state first. Each getter or setter takes the message
 * from slot 1, checks it, and either pushes the field or writes slot 3 into it.
 */
using System;
using LuaInterface;

public class Water_ChatMessageWrap
{
	private static Type classType = typeof(Water.ChatMessage);

	public static void Register(IntPtr L)
	{
		// Only construction and type lookup are methods; token and clip are reached through the
		// field table.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(Water_ChatMessageWrap._CreateWater_ChatMessage)),
			new LuaMethod("GetClassType", new LuaCSFunction(Water_ChatMessageWrap.GetClassType))
		};
		// Both fields pair a getter with a setter, so Lua scripts can read and assign either one.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("token", new LuaCSFunction(Water_ChatMessageWrap.get_token), new LuaCSFunction(Water_ChatMessageWrap.set_token)),
			new LuaField("clip", new LuaCSFunction(Water_ChatMessageWrap.get_clip), new LuaCSFunction(Water_ChatMessageWrap.set_clip))
		};
		// typeof(object) is passed as the parent type, unlike the mediator, which passes
		// BaseMediator.
		LuaScriptMgr.RegisterLib(L, "Water.ChatMessage", typeof(Water.ChatMessage), reg, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_ChatMessage(IntPtr L)
	{
		int result;
		// New accepts no arguments; a call with any arguments raises a Lua error instead of
		// building a message.
		if (LuaDLL.lua_gettop(L) == 0)
		{
			Water.ChatMessage obj = new Water.ChatMessage();
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.ChatMessage.New");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_ChatMessageWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_token(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ChatMessage chatMessage = (Water.ChatMessage)luaObject;
		// A null cast result means slot 1 was not a wrapped ChatMessage, and the error text
		// depends on whether it was a table.
		if (chatMessage == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name token");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index token on a nil value");
			}
		}
		LuaScriptMgr.Push(L, chatMessage.token);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_clip(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ChatMessage chatMessage = (Water.ChatMessage)luaObject;
		if (chatMessage == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name clip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index clip on a nil value");
			}
		}
		LuaScriptMgr.Push(L, chatMessage.clip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_token(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ChatMessage chatMessage = (Water.ChatMessage)luaObject;
		if (chatMessage == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name token");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index token on a nil value");
			}
		}
		// The assigned value comes from slot 3 and is cast to int, so any fractional part is
		// dropped.
		chatMessage.token = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_clip(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ChatMessage chatMessage = (Water.ChatMessage)luaObject;
		if (chatMessage == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name clip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index clip on a nil value");
			}
		}
		// The value in slot 3 is fetched as a Unity object of type AudioClip and stored in the
		// message's clip field.
		chatMessage.clip = (UnityEngine.AudioClip)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AudioClip));
		return 0;
	}
}
