/*
 * Exposes PlayMakerFSM to Lua by registering a library table of static callbacks with
 * LuaScriptMgr. Register builds two tables: one maps Lua method names to handlers and the other
 * maps property names to getter and setter pairs. Each handler reads its arguments from the Lua
 * stack, calls the matching PlayMakerFSM member, pushes any result and returns the number of
 * values it pushed. Instance accessors take the target from stack slot 1 and raise a Lua error
 * when it is not a PlayMakerFSM, while setters read the new value from slot 3. Register has to run
 * before any Lua code uses the PlayMakerFSM name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class PlayMakerFSMWrap
{
	/// <summary>
	/// Cached once per type and handed back unchanged by GetClassType.
	/// </summary>
	static System.Type classType = typeof(PlayMakerFSM);

    /// <summary>
    /// Gives the library its Lua name, the CLR type, both tables and MonoBehaviour as the declared
    /// base type in one RegisterLib call.
    /// </summary>
    public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-visible name with a callback. "New" is bound to a function that
		// only raises an error, and "__eq" supplies the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("FindFsmOnGameObject", FindFsmOnGameObject),
			new LuaMethod("Reset", Reset),
			new LuaMethod("SetFsmTemplate", SetFsmTemplate),
			new LuaMethod("ChangeState", ChangeState),
			new LuaMethod("SendEvent", SendEvent),
			new LuaMethod("SendRemoteFsmEvent", SendRemoteFsmEvent),
			new LuaMethod("BroadcastEvent", BroadcastEvent),
			new LuaMethod("New", _CreatePlayMakerFSM),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// A null setter makes the field read-only from Lua. Only ApplicationIsQuitting,
		// DrawGizmos, FsmName and FsmDescription can be assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ApplicationIsQuitting", get_ApplicationIsQuitting, set_ApplicationIsQuitting),
			new LuaField("FsmList", get_FsmList, null),
			new LuaField("FsmTemplate", get_FsmTemplate, null),
			new LuaField("GuiTexture", get_GuiTexture, null),
			new LuaField("GuiText", get_GuiText, null),
			new LuaField("DrawGizmos", get_DrawGizmos, set_DrawGizmos),
			new LuaField("Fsm", get_Fsm, null),
			new LuaField("FsmName", get_FsmName, set_FsmName),
			new LuaField("FsmDescription", get_FsmDescription, set_FsmDescription),
			new LuaField("Active", get_Active, null),
			new LuaField("ActiveStateName", get_ActiveStateName, null),
			new LuaField("FsmStates", get_FsmStates, null),
			new LuaField("FsmEvents", get_FsmEvents, null),
			new LuaField("FsmGlobalTransitions", get_FsmGlobalTransitions, null),
			new LuaField("FsmVariables", get_FsmVariables, null),
			new LuaField("UsesTemplate", get_UsesTemplate, null),
		};

		LuaScriptMgr.RegisterLib(L, "PlayMakerFSM", typeof(PlayMakerFSM), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlayMakerFSM(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return below only
		// satisfies the method signature.
		LuaDLL.luaL_error(L, "PlayMakerFSM class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Lets Lua scripts obtain the System.Type for PlayMakerFSM without holding an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ApplicationIsQuitting(IntPtr L)
	{
		// This is a static member, so slot 1 is never read and the call works even on the library
		// table itself.
		LuaScriptMgr.Push(L, PlayMakerFSM.ApplicationIsQuitting);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FsmList(IntPtr L)
	{
		// Static list pushed through PushObject rather than Push, so the collection itself goes to
		// Lua.
		LuaScriptMgr.PushObject(L, PlayMakerFSM.FsmList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FsmTemplate(IntPtr L)
	{
		// Slot 1 is the value being indexed. The cast is direct, so a non-null object of another
		// type throws InvalidCastException instead of reaching the null check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			// Picks the message to raise. A table means the library table was indexed with a name
			// it lacks, and anything else is reported as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FsmTemplate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FsmTemplate on a nil value");
			}
		}

		// Reached only with a non-null obj, because both error branches above leave through
		// luaL_error.
		LuaScriptMgr.Push(L, obj.FsmTemplate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuiTexture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GuiTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GuiTexture on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GuiTexture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuiText(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GuiText");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GuiText on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GuiText);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DrawGizmos(IntPtr L)
	{
		// Static flag, read the same way as ApplicationIsQuitting with no instance lookup.
		LuaScriptMgr.Push(L, PlayMakerFSM.DrawGizmos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Fsm(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Fsm");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Fsm on a nil value");
			}
		}

		// Pushed with PushObject so Lua receives the Fsm object itself.
		LuaScriptMgr.PushObject(L, obj.Fsm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FsmName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FsmName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FsmName on a nil value");
			}
		}

		// Same guard as the other instance getters. The name reaches Lua as a plain string.
		LuaScriptMgr.Push(L, obj.FsmName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FsmDescription(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FsmDescription");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FsmDescription on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FsmDescription);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Active(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Active");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Active on a nil value");
			}
		}

		// The boolean is pushed as a Lua boolean.
		LuaScriptMgr.Push(L, obj.Active);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActiveStateName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActiveStateName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActiveStateName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ActiveStateName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FsmStates(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FsmStates");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FsmStates on a nil value");
			}
		}

		// States, events and global transitions go through PushArray, so Lua receives the whole
		// array rather than one element.
		LuaScriptMgr.PushArray(L, obj.FsmStates);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FsmEvents(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FsmEvents");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FsmEvents on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.FsmEvents);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FsmGlobalTransitions(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FsmGlobalTransitions");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FsmGlobalTransitions on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.FsmGlobalTransitions);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FsmVariables(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FsmVariables");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FsmVariables on a nil value");
			}
		}

		// Variables are pushed as a single object and not as an array, unlike the three array
		// getters above.
		LuaScriptMgr.PushObject(L, obj.FsmVariables);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UsesTemplate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name UsesTemplate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index UsesTemplate on a nil value");
			}
		}

		// Last of the instance getters. It uses the same slot 1 guard as FsmTemplate.
		LuaScriptMgr.Push(L, obj.UsesTemplate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ApplicationIsQuitting(IntPtr L)
	{
		// Assignment arrives with the table layout (object, key, value), so the new value sits in
		// slot 3. This static setter ignores slots 1 and 2.
		PlayMakerFSM.ApplicationIsQuitting = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DrawGizmos(IntPtr L)
	{
		// Changes the static DrawGizmos flag shared by every PlayMakerFSM, not just one instance.
		PlayMakerFSM.DrawGizmos = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FsmName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FsmName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FsmName on a nil value");
			}
		}

		// Runs only after the guard has confirmed that slot 1 holds a PlayMakerFSM.
		obj.FsmName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FsmDescription(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayMakerFSM obj = (PlayMakerFSM)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FsmDescription");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FsmDescription on a nil value");
			}
		}

		// Same slot 3 convention as set_FsmName.
		obj.FsmDescription = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindFsmOnGameObject(IntPtr L)
	{
		// Static call that requires exactly two arguments, a GameObject in slot 1 and an FSM name
		// string in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		var ret = PlayMakerFSM.FindFsmOnGameObject(arg0, arg1);
		// Whatever FindFsmOnGameObject returns is pushed as the single result.
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		// Methods are called with colon syntax, so self occupies slot 1 and counts toward the
		// argument total. For example, fsm:Reset() has a count of 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf fetches the receiver from slot 1, using "PlayMakerFSM" as the type
		// name.
		PlayMakerFSM obj = (PlayMakerFSM)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlayMakerFSM");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFsmTemplate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayMakerFSM obj = (PlayMakerFSM)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlayMakerFSM");
		// The template is read as a UnityEngine.Object via GetUnityObject.
		FsmTemplate arg0 = (FsmTemplate)LuaScriptMgr.GetUnityObject(L, 2, typeof(FsmTemplate));
		obj.SetFsmTemplate(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayMakerFSM obj = (PlayMakerFSM)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlayMakerFSM");
		// FsmEvent is read with GetNetObject, not with the Unity object getter used for templates.
		HutongGames.PlayMaker.FsmEvent arg0 = (HutongGames.PlayMaker.FsmEvent)LuaScriptMgr.GetNetObject(L, 2, typeof(HutongGames.PlayMaker.FsmEvent));
		obj.ChangeState(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayMakerFSM obj = (PlayMakerFSM)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlayMakerFSM");
		// The event is given by name as a string, unlike ChangeState, which takes an FsmEvent
		// object.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SendEvent(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRemoteFsmEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayMakerFSM obj = (PlayMakerFSM)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlayMakerFSM");
		// Same argument layout as SendEvent, but the string goes to SendRemoteFsmEvent.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SendRemoteFsmEvent(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BroadcastEvent(IntPtr L)
	{
		// This static overload dispatch has no self, so the count is the number of real arguments.
		// A single argument selects the overload by its type.
		int count = LuaDLL.lua_gettop(L);

		// The FsmEvent check comes first, so a Lua string falls through to the string branch. For
		// example, BroadcastEvent("Start") has count 1 and fails the FsmEvent test, so it
		// broadcasts by name.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(HutongGames.PlayMaker.FsmEvent)))
		{
			HutongGames.PlayMaker.FsmEvent arg0 = (HutongGames.PlayMaker.FsmEvent)LuaScriptMgr.GetLuaObject(L, 1);
			PlayMakerFSM.BroadcastEvent(arg0);
			return 0;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			PlayMakerFSM.BroadcastEvent(arg0);
			return 0;
		}
		else
		{
			// Raised for zero, two or more arguments, and for a single argument that is neither an
			// FsmEvent nor a string.
			LuaDLL.luaL_error(L, "invalid arguments to method: PlayMakerFSM.BroadcastEvent");
		}

		// Only satisfies the method signature, because every path above either returns or raises
		// an error.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The `as` conversion yields null for any value that is not a UnityEngine.Object, so two
		// such values both become null and compare equal.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed UnityEngine.Object, so Unity's overloaded == is used and a
		// destroyed object compares equal to null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
