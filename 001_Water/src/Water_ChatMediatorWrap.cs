/*
 * Exposes Water.ChatMediator to Lua scripts by registering static callbacks that read arguments
 * off the Lua stack, call the mediator, and push any result back. Register must run against a Lua
 * state before scripts can use the type. Instance callbacks take the mediator as stack slot 1. The
 * static GetChatBubbleMsgData has no self, so its arguments start at slot 1. Each callback returns
 * how many values it left on the stack for Lua to receive.
 */
using System;
using LuaInterface;

public class Water_ChatMediatorWrap
{
	private static Type classType = typeof(Water.ChatMediator);

	/// <summary>
	/// Binds the method table and the property table under the Lua name Water.ChatMediator, passing
	/// Water.BaseMediator as the parent type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// New is the constructor entry and GetClassType hands Lua the cached System.Type; the
		// other four forward to the mediator's members of the same names.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Dispose", new LuaCSFunction(Water_ChatMediatorWrap.Dispose)),
			new LuaMethod("findChatVoiceClip", new LuaCSFunction(Water_ChatMediatorWrap.findChatVoiceClip)),
			new LuaMethod("sendChatMessage", new LuaCSFunction(Water_ChatMediatorWrap.sendChatMessage)),
			new LuaMethod("GetChatBubbleMsgData", new LuaCSFunction(Water_ChatMediatorWrap.GetChatBubbleMsgData)),
			new LuaMethod("New", new LuaCSFunction(Water_ChatMediatorWrap._CreateWater_ChatMediator)),
			new LuaMethod("GetClassType", new LuaCSFunction(Water_ChatMediatorWrap.GetClassType))
		};
		// IsRecvVoiceReq has both accessors, while maxChatQueueSize passes null as its setter, so
		// Lua can only read it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IsRecvVoiceReq", new LuaCSFunction(Water_ChatMediatorWrap.get_IsRecvVoiceReq), new LuaCSFunction(Water_ChatMediatorWrap.set_IsRecvVoiceReq)),
			new LuaField("maxChatQueueSize", new LuaCSFunction(Water_ChatMediatorWrap.get_maxChatQueueSize), null)
		};
		LuaScriptMgr.RegisterLib(L, "Water.ChatMediator", typeof(Water.ChatMediator), reg, fields, typeof(Water.BaseMediator));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_ChatMediator(IntPtr L)
	{
		int result;
		// Only a call with no arguments builds a mediator; passing anything raises a Lua error
		// naming the method.
		if (LuaDLL.lua_gettop(L) == 0)
		{
			Water.ChatMediator obj = new Water.ChatMediator();
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.ChatMediator.New");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_ChatMediatorWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsRecvVoiceReq(IntPtr L)
	{
		// Slot 1 holds the indexed object; a null result means it is not a wrapped mediator.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ChatMediator chatMediator = (Water.ChatMediator)luaObject;
		if (chatMediator == null)
		{
			// A plain Lua table gets an "unknown member" message, and any other non-object gets an
			// "index on a nil value" message.
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsRecvVoiceReq");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsRecvVoiceReq on a nil value");
			}
		}
		LuaScriptMgr.Push(L, chatMediator.IsRecvVoiceReq);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxChatQueueSize(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ChatMediator chatMediator = (Water.ChatMediator)luaObject;
		if (chatMediator == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxChatQueueSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxChatQueueSize on a nil value");
			}
		}
		LuaScriptMgr.Push(L, chatMediator.maxChatQueueSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsRecvVoiceReq(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ChatMediator chatMediator = (Water.ChatMediator)luaObject;
		if (chatMediator == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsRecvVoiceReq");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsRecvVoiceReq on a nil value");
			}
		}
		// For an assignment, slot 2 is the key and slot 3 the new value, so the boolean is read
		// from slot 3.
		chatMediator.IsRecvVoiceReq = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		// Only the self argument is accepted, so Lua must call this with colon syntax and no extra
		// arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ChatMediator chatMediator = (Water.ChatMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ChatMediator");
		chatMediator.Dispose();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int findChatVoiceClip(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.ChatMediator chatMediator = (Water.ChatMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ChatMediator");
		// Lua numbers are cast to int, so a fractional argument such as 2.7 becomes 2.
		int srcChannel = (int)LuaScriptMgr.GetNumber(L, 2);
		int phraseIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		UnityEngine.AudioClip audioClip = chatMediator.findChatVoiceClip(srcChannel, phraseIndex);
		LuaScriptMgr.Push(L, audioClip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sendChatMessage(IntPtr L)
	{
		// Eight slots are required, self plus the seven values forwarded in stack order to
		// sendChatMessage.
		LuaScriptMgr.CheckArgsCount(L, 8);
		Water.ChatMediator chatMediator = (Water.ChatMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ChatMediator");
		int channel = (int)LuaScriptMgr.GetNumber(L, 2);
		int phraseIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		string toName = LuaScriptMgr.GetLuaString(L, 4);
		// Slot 5 is read as an array of numbers and converted element by element to bytes for the
		// voice data.
		byte[] voice = LuaScriptMgr.GetArrayNumber<byte>(L, 5);
		int voiceDuration = (int)LuaScriptMgr.GetNumber(L, 6);
		int curSid = (int)LuaScriptMgr.GetNumber(L, 7);
		int curVipLv = (int)LuaScriptMgr.GetNumber(L, 8);
		chatMediator.sendChatMessage(channel, phraseIndex, toName, voice, voiceDuration, curSid, curVipLv);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetChatBubbleMsgData(IntPtr L)
	{
		// This is a static member, so there is no self and the text and colour strings sit in
		// slots 1 and 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		string text = LuaScriptMgr.GetLuaString(L, 1);
		string color16 = LuaScriptMgr.GetLuaString(L, 2);
		Water.BubbleChatMsgData chatBubbleMsgData = Water.ChatMediator.GetChatBubbleMsgData(text, color16);
		// PushObject hands the returned message data to Lua as a wrapped object.
		LuaScriptMgr.PushObject(L, chatBubbleMsgData);
		return 1;
	}
}
