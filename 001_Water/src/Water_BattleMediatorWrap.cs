/*
 * Exposes the BattleMediator class to Lua scripts through LuaInterface. Register binds a library
 * named Water.BattleMediator to the static callbacks below, adds two read-only fields and names
 * BaseMediator as the parent type. Each callback receives the Lua state and reads its arguments
 * from fixed stack slots, with the mediator itself in slot 1. It forwards them to the matching
 * instance method and returns how many values it pushed back. The only shared state is the cached
 * class type. SendFlopCard also captures the Lua state and a Lua function in a delegate, which the
 * mediator may call after the callback has returned.
 */
using System;
using LuaInterface;
using Water;

public class Water_BattleMediatorWrap
{
	/// <summary>
	/// Cached Type handed to Lua by GetClassType, so every call pushes the same Type object.
	/// </summary>
	private static Type classType = typeof(BattleMediator);

	public Water_BattleMediatorWrap()
	{
	}

	public static void Register(IntPtr L)
	{
		// Each LuaField pairs a getter with a null setter, so the two fields can be read from Lua
		// but not assigned. The last argument makes BaseMediator the parent type of this
		// registration.
		LuaScriptMgr.RegisterLib(L, "Water.BattleMediator", typeof(BattleMediator), new LuaMethod[]
		{
			new LuaMethod("Dispose", new LuaCSFunction(Dispose)),
			new LuaMethod("ReSendBattleResult", new LuaCSFunction(ReSendBattleResult)),
			new LuaMethod("SendBattleResult", new LuaCSFunction(SendBattleResult)),
			new LuaMethod("SendArenaBattleResult", new LuaCSFunction(SendArenaBattleResult)),
			new LuaMethod("StartTravelChallengeBoss", new LuaCSFunction(StartTravelChallengeBoss)),
			new LuaMethod("StartTeamBattle", new LuaCSFunction(StartTeamBattle)),
			new LuaMethod("StartTravelRandomBoss", new LuaCSFunction(StartTravelRandomBoss)),
			new LuaMethod("StartArenaBattle", new LuaCSFunction(StartArenaBattle)),
			new LuaMethod("InterruptGodTowerBattle", new LuaCSFunction(InterruptGodTowerBattle)),
			new LuaMethod("StartGodTowerBattle", new LuaCSFunction(StartGodTowerBattle)),
			new LuaMethod("StartGMStageClearBattle", new LuaCSFunction(StartGMStageClearBattle)),
			new LuaMethod("StartGuideStageBattle", new LuaCSFunction(StartGuideStageBattle)),
			new LuaMethod("StartStageClearBattle", new LuaCSFunction(StartStageClearBattle)),
			new LuaMethod("StartDailyStageBattle", new LuaCSFunction(StartDailyStageBattle)),
			new LuaMethod("StartFlopCard", new LuaCSFunction(StartFlopCard)),
			new LuaMethod("SendFlopCard", new LuaCSFunction(SendFlopCard)),
			new LuaMethod("RestartBattle", new LuaCSFunction(RestartBattle)),
			new LuaMethod("New", new LuaCSFunction(_CreateWater_BattleMediator)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
		}, new LuaField[]
		{
			new LuaField("CurEndRtnType", new LuaCSFunction(get_CurEndRtnType), null),
			new LuaField("IsReSendResult", new LuaCSFunction(get_IsReSendResult), null)
		}, typeof(BaseMediator));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_BattleMediator(IntPtr L)
	{
		// The constructor takes no arguments. lua_gettop gives the number of values on the stack,
		// and any count other than 0 raises a Lua error instead of creating an object.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			BattleMediator o = new BattleMediator();
			LuaScriptMgr.PushObject(L, o);
			// Returning 1 tells Lua that one value, the new mediator, was pushed. Every callback
			// follows this convention: 0 when nothing is returned, 1 when a result is pushed.
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.BattleMediator.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurEndRtnType(IntPtr L)
	{
		// Property reads arrive with the indexed object in slot 1. A null result is split by Lua
		// type: a table gets the unknown-member message, and anything else, such as nil, gets the
		// nil-index message.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BattleMediator battleMediator = (BattleMediator)obj;
		if (battleMediator == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurEndRtnType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurEndRtnType on a nil value");
			}
		}
		// The cast to Enum selects the Push overload for enum values, so Lua receives the enum
		// rather than a plain number.
		LuaScriptMgr.Push(L, (Enum)battleMediator.CurEndRtnType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsReSendResult(IntPtr L)
	{
		// Same null handling as get_CurEndRtnType; only the member name in the error messages
		// differs.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BattleMediator battleMediator = (BattleMediator)obj;
		if (battleMediator == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsReSendResult");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsReSendResult on a nil value");
			}
		}
		LuaScriptMgr.Push(L, battleMediator.IsReSendResult);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		// Argument counts include self in slot 1, so a method with no parameters expects exactly
		// 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		battleMediator.Dispose();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReSendBattleResult(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		battleMediator.ReSendBattleResult();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendBattleResult(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		// Slot 2 must hold a .NET BattleResultVO object, not a Lua table. It is passed straight to
		// the mediator.
		BattleResultVO battleResultVO = (BattleResultVO)LuaScriptMgr.GetNetObject(L, 2, typeof(BattleResultVO));
		battleMediator.SendBattleResult(battleResultVO);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendArenaBattleResult(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		BattleResultVO battleResultVO = (BattleResultVO)LuaScriptMgr.GetNetObject(L, 2, typeof(BattleResultVO));
		battleMediator.SendArenaBattleResult(battleResultVO);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartTravelChallengeBoss(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		// The Lua number is cast to int, which drops any fraction toward zero: 12.9 becomes 12 and
		// -1.5 becomes -1. All the other numeric arguments below are converted the same way.
		int id = (int)LuaScriptMgr.GetNumber(L, 2);
		battleMediator.StartTravelChallengeBoss(id);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartTeamBattle(IntPtr L)
	{
		// Five slots in order: self, an int id, the string lk, an int num, and an
		// ETeamStageBattleType enum. The enum is read as a .NET object rather than as a number.
		LuaScriptMgr.CheckArgsCount(L, 5);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		int id = (int)LuaScriptMgr.GetNumber(L, 2);
		string lk = LuaScriptMgr.GetLuaString(L, 3);
		int num = (int)LuaScriptMgr.GetNumber(L, 4);
		ETeamStageBattleType battleType = (ETeamStageBattleType)LuaScriptMgr.GetNetObject(L, 5, typeof(ETeamStageBattleType));
		battleMediator.StartTeamBattle(id, lk, num, battleType);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartTravelRandomBoss(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		int id = (int)LuaScriptMgr.GetNumber(L, 2);
		battleMediator.StartTravelRandomBoss(id);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartArenaBattle(IntPtr L)
	{
		// Three slots: self, then the instance ID, then the arena index. Lua callers must keep
		// this order, because both values are ints.
		LuaScriptMgr.CheckArgsCount(L, 3);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		int instanceID = (int)LuaScriptMgr.GetNumber(L, 2);
		int arenaIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		battleMediator.StartArenaBattle(instanceID, arenaIndex);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InterruptGodTowerBattle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		battleMediator.InterruptGodTowerBattle();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartGodTowerBattle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		int stageID = (int)LuaScriptMgr.GetNumber(L, 2);
		battleMediator.StartGodTowerBattle(stageID);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartGMStageClearBattle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		int instanceID = (int)LuaScriptMgr.GetNumber(L, 2);
		// This method returns a bool, which is pushed so Lua receives it as the single return
		// value.
		bool b = battleMediator.StartGMStageClearBattle(instanceID);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartGuideStageBattle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		int instanceID = (int)LuaScriptMgr.GetNumber(L, 2);
		battleMediator.StartGuideStageBattle(instanceID);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartStageClearBattle(IntPtr L)
	{
		// Slot 2 is the instance ID and slot 3 the stage id. As with StartArenaBattle, both are
		// plain ints, so their order in the Lua call matters.
		LuaScriptMgr.CheckArgsCount(L, 3);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		int instanceID = (int)LuaScriptMgr.GetNumber(L, 2);
		int stageId = (int)LuaScriptMgr.GetNumber(L, 3);
		battleMediator.StartStageClearBattle(instanceID, stageId);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartDailyStageBattle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		int id = (int)LuaScriptMgr.GetNumber(L, 2);
		battleMediator.StartDailyStageBattle(id);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartFlopCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		battleMediator.StartFlopCard();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendFlopCard(IntPtr L)
	{
		// Three slots: self, the card index, and a callback that receives the reward content.
		LuaScriptMgr.CheckArgsCount(L, 3);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		int cardIndex = (int)LuaScriptMgr.GetNumber(L, 2);
		Action<Water.RewardContentBase> action = null;
		// Slot 3 may hold either a Lua function or an existing .NET delegate, and its Lua type
		// decides which path builds the callback.
		LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			// Anything that is not a Lua function is fetched as an Action<RewardContentBase>
			// object from the .NET side.
			action = (Action<Water.RewardContentBase>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<Water.RewardContentBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The wrapper delegate captures L and func. When the mediator invokes it, the reward
			// object is pushed as the only argument and the Lua function is run through a
			// protected call.
			action = delegate (Water.RewardContentBase param0)
			{
				// BeginPCall returns the stack top before the call. PCall is told that 1 argument
				// was pushed, and EndPCall gets the same oldTop to close the call at the height
				// where it began.
				int oldTop = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(oldTop, 1);
				func.EndPCall(oldTop);
			};
		}
		battleMediator.SendFlopCard(cardIndex, action);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RestartBattle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		BattleMediator battleMediator = (BattleMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BattleMediator");
		// RestartBattle reports its outcome as a bool, pushed as the one return value.
		bool b = battleMediator.RestartBattle();
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
