/*
 * Gives Lua scripts access to the static members of Water.LuaPacketData, which handle and send
 * server packets. Every entry is a static call, so none reads a self object. The only field,
 * initPacketHandlerFinished, is read and written directly on the class.
 */
using UnityEngine;
using System;
using LuaInterface;

public class Water_LuaPacketDataWrap
{
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("handleServerPacket", handleServerPacket),
			new LuaMethod("initPacketHandler", initPacketHandler),
			new LuaMethod("finalizePacketHandler", finalizePacketHandler),
			new LuaMethod("sendServerPacket", sendServerPacket),
			new LuaMethod("testSendServerPacket", testSendServerPacket),
			new LuaMethod("New", _CreateWater_LuaPacketData),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("initPacketHandlerFinished", get_initPacketHandlerFinished, set_initPacketHandlerFinished),
		};

		// No base type is given, unlike component wrappers that pass MonoBehaviour.
		LuaScriptMgr.RegisterLib(L, "Water.LuaPacketData", typeof(Water.LuaPacketData), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_LuaPacketData(IntPtr L)
	{
		LuaDLL.luaL_error(L, "Water.LuaPacketData class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(Water.LuaPacketData);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_initPacketHandlerFinished(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.LuaPacketData.initPacketHandlerFinished);
		return 1;
	}

	/// <summary>
	/// Even on a static field, the assigned value arrives in slot 3 of a field assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_initPacketHandlerFinished(IntPtr L)
	{
		Water.LuaPacketData.initPacketHandlerFinished = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int handleServerPacket(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameBase.Protocol.ScriptPacketData arg0 = (GameBase.Protocol.ScriptPacketData)LuaScriptMgr.GetNetObject(L, 1, typeof(GameBase.Protocol.ScriptPacketData));
		Water.LuaPacketData.handleServerPacket(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int initPacketHandler(IntPtr L)
	{
		// Scripts must call this with no arguments at all, so it is invoked with a dot rather than
		// a colon.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Water.LuaPacketData.initPacketHandler();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int finalizePacketHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		Water.LuaPacketData.finalizePacketHandler();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int sendServerPacket(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The packet number is cast from a Lua number to uint. The payload in slot 2 is taken as a
		// LuaStringBuffer, which carries a Lua string's raw content as the packet body.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
		Water.LuaPacketData.sendServerPacket(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int testSendServerPacket(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
		Water.LuaPacketData.testSendServerPacket(arg0, arg1);
		return 0;
	}
}
