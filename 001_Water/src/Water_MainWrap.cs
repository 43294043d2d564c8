/*
 * Exposes the Water.Main component to Lua. Register gives LuaScriptMgr.RegisterLib two tables: one
 * maps Lua names to callable functions, and the other pairs each property name with a getter and a
 * setter. Every callback takes the Lua state pointer and returns how many values it pushed onto
 * the Lua stack. Getters return 1 and setters return 0. Instance accessors look up the object at
 * stack slot 1 and raise a Lua error when no Water.Main is found there, and setters read the new
 * value from slot 3. The static members StartUpType and Instance skip the object lookup entirely.
 */
using System;
using LuaInterface;

public class Water_MainWrap
{
	/// <summary>
	/// Builds both tables and registers them in one call. A callback defined below but left out of
	/// either table is never reachable from Lua, so adding a member means writing the callback and
	/// adding its table entry.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to a callback. "New" maps to a callback that always
		// errors. "__eq" supplies the equality metamethod that Lua consults when comparing two
		// values with ==.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IsServer", IsServer),
			new LuaMethod("New", _CreateWater_Main),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Each entry pairs a Lua name with a getter and a setter. startUpType and StartUpType are
		// separate entries because Lua names are case-sensitive. The first reads an instance field
		// and the second a static member, so they are reached by different code paths below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("startUpType", get_startUpType, set_startUpType),
			new LuaField("StartUpType", get_StartUpType, set_StartUpType),
			new LuaField("battleRecord", get_battleRecord, set_battleRecord),
			new LuaField("battleServerAddr", get_battleServerAddr, set_battleServerAddr),
			new LuaField("battleServerPort", get_battleServerPort, set_battleServerPort),
			new LuaField("relayServer", get_relayServer, set_relayServer),
			new LuaField("relayServerAddr", get_relayServerAddr, set_relayServerAddr),
			new LuaField("relayServerPort", get_relayServerPort, set_relayServerPort),
			new LuaField("battleTeamId", get_battleTeamId, set_battleTeamId),
			new LuaField("battlePing", get_battlePing, set_battlePing), 
			new LuaField("testSkillHeroId", get_testSkillHeroId, set_testSkillHeroId),
			new LuaField("testStageId", get_testStageId, set_testStageId), 
			new LuaField("testSkillId", get_testSkillId, set_testSkillId), 
			new LuaField("testAffect", get_testAffect, set_testAffect),
			new LuaField("testAffectArg", get_testAffectArg, set_testAffectArg),
			new LuaField("phoneDevice", get_phoneDevice, set_phoneDevice),
			new LuaField("root_loadGameobject", get_root_loadGameobject, set_root_loadGameobject), 
			new LuaField("mainCanvas", get_mainCanvas, set_mainCanvas), 
			new LuaField("Instance", get_Instance, set_Instance), 
			new LuaField("voiceRecog", get_voiceRecog, set_voiceRecog),
			new LuaField("fpsTips", get_fpsTips, set_fpsTips),
			new LuaField("isGamePaused", get_isGamePaused, set_isGamePaused), 
		};

		// typeof(Water.Main) ties the registered tables to the managed type.
		// UnityEngine.MonoBehaviour is passed to the helper as the parent type.
		LuaScriptMgr.RegisterLib(L, "Water.Main", typeof(Water.Main), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// The attribute marks the method as a native-callable LuaCSFunction. Ahead-of-time compiled
	/// Mono builds need this on static callbacks handed to native Lua code. Every callback in this
	/// class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_Main(IntPtr L)
	{
		// Always raises a Lua error, so scripts cannot create a Water.Main through New. They must
		// obtain an existing instance, for example through the Instance field.
		return LuaDLL.luaL_error(L, "Water.Main class does not have a constructor function");
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object. Returning 1 tells Lua that exactly one result is on the
		// stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    /// <summary>
    /// The static initializer runs before GetClassType first reads the field, so the Type pushed
    /// there is always set.
    /// </summary>
    static Type classType = typeof(Water.Main);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startUpType(IntPtr L)
	{
		// Slot 1 holds the value being indexed. GetLuaObject maps it back to the C# object it
		// stands for.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		// Reached when slot 1 does not map to an object, for example when the object was never
		// bound or a nil value was indexed.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The Lua type of slot 1 decides the message. A table with no C# object behind it is
			// reported as an unknown member, and any other value, including nil, is reported as
			// indexing a nil value. For example, indexing startUpType on a nil variable gives the
			// second message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises the error inside Lua. Its return value is returned only to
				// satisfy the callback's int signature.
				return LuaDLL.luaL_error(L, "unknown member name startUpType");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index startUpType on a nil value");
			}
		}

		// Pushes the current field value. The return of 1 below tells Lua how many results to take
		// from the stack.
		LuaScriptMgr.Push(L, obj.startUpType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartUpType(IntPtr L)
	{
		// Reads the static member without looking at slot 1. The same value comes back however the
		// field is reached, and no nil check is needed.
		LuaScriptMgr.Push(L, Water.Main.StartUpType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleRecord(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name battleRecord");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index battleRecord on a nil value");
			}
		}

		// battleRecord is pushed as a boolean. Its setter reads the value with GetBoolean.
		LuaScriptMgr.Push(L, obj.battleRecord);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleServerAddr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name battleServerAddr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index battleServerAddr on a nil value");
			}
		}

		// The address is pushed as a string. set_battleServerAddr stores whatever string Lua
		// supplies, with no format check here.
		LuaScriptMgr.Push(L, obj.battleServerAddr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleServerPort(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name battleServerPort");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index battleServerPort on a nil value");
			}
		}

		// The port is an int on the C# side and reaches Lua as a number.
		LuaScriptMgr.Push(L, obj.battleServerPort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_relayServer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name relayServer");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index relayServer on a nil value");
			}
		}

		// relayServer is a boolean, distinct from the string relayServerAddr and the int
		// relayServerPort that follow.
		LuaScriptMgr.Push(L, obj.relayServer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_relayServerAddr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name relayServerAddr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index relayServerAddr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.relayServerAddr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_relayServerPort(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name relayServerPort");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index relayServerPort on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.relayServerPort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleTeamId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name battleTeamId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index battleTeamId on a nil value");
			}
		}

		// battleTeamId is stored as an int, so Lua gets back the truncated value written by
		// set_battleTeamId.
		LuaScriptMgr.Push(L, obj.battleTeamId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battlePing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name battlePing");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index battlePing on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.battlePing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_testSkillHeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name testSkillHeroId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index testSkillHeroId on a nil value");
			}
		}

		// testSkillHeroId is a string, unlike testStageId and testSkillId, which are ints. Lua
		// scripts therefore get a string back here.
		LuaScriptMgr.Push(L, obj.testSkillHeroId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_testStageId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name testStageId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index testStageId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.testStageId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_testSkillId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name testSkillId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index testSkillId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.testSkillId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_testAffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name testAffect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index testAffect on a nil value");
			}
		}

		// testAffect and testAffectArg are both strings, written by GetString in their setters.
		LuaScriptMgr.Push(L, obj.testAffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_testAffectArg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name testAffectArg");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index testAffectArg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.testAffectArg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_phoneDevice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name phoneDevice");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index phoneDevice on a nil value");
			}
		}

		// phoneDevice holds a Water.PhoneDevice component reference, pushed as a Unity object.
		LuaScriptMgr.Push(L, obj.phoneDevice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_root_loadGameobject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name root_loadGameobject");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index root_loadGameobject on a nil value");
			}
		}

		// Pushes the GameObject reference held in root_loadGameobject.
		LuaScriptMgr.Push(L, obj.root_loadGameobject);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainCanvas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mainCanvas");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mainCanvas on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mainCanvas);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Instance is static, so this getter ignores slot 1 and pushes whatever set_Instance or
		// Water.Main last stored.
		LuaScriptMgr.Push(L, Water.Main.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_voiceRecog(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name voiceRecog");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index voiceRecog on a nil value");
			}
		}

		// voiceRecog holds a Water.VoiceRecognition reference and is pushed like the other Unity
		// object fields.
		LuaScriptMgr.Push(L, obj.voiceRecog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fpsTips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name fpsTips");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index fpsTips on a nil value");
			}
		}

		// fpsTips is an int field, and its setter truncates the Lua number it receives.
		LuaScriptMgr.Push(L, obj.fpsTips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isGamePaused(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isGamePaused");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isGamePaused on a nil value");
			}
		}

		// isGamePaused is pushed as a boolean. The setter below writes it from GetBoolean.
		LuaScriptMgr.Push(L, obj.isGamePaused);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startUpType(IntPtr L)
	{
		// Setters repeat the getters' lookup of the target object at slot 1 and use the same two
		// error messages when it is missing.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name startUpType");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index startUpType on a nil value");
			}
		}

		// The new value is read from slot 3, and slot 2 is not read by any setter here.
		// GetNetObject is given the enum type so the result can be cast to Water.EStartupType.
		obj.startUpType = (Water.EStartupType)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.EStartupType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StartUpType(IntPtr L)
	{
		// This setter does no slot-1 lookup, so it writes the shared static member regardless of
		// which object or table the assignment went through.
		Water.Main.StartUpType = (Water.EStartupType)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.EStartupType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleRecord(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name battleRecord");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index battleRecord on a nil value");
			}
		}

		// GetBoolean converts slot 3 to a C# bool before it is stored.
		obj.battleRecord = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleServerAddr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name battleServerAddr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index battleServerAddr on a nil value");
			}
		}

		// Stores the string from slot 3 as the battle server address.
		obj.battleServerAddr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleServerPort(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name battleServerPort");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index battleServerPort on a nil value");
			}
		}

		// GetNumber yields a double and the cast truncates toward zero. For example, 8080.9
		// becomes 8080 and -1.5 becomes -1. A double outside the int range gives an unspecified
		// result in C#'s default unchecked context.
		obj.battleServerPort = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_relayServer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name relayServer");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index relayServer on a nil value");
			}
		}

		// relayServer is written from a boolean, matching its getter.
		obj.relayServer = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_relayServerAddr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name relayServerAddr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index relayServerAddr on a nil value");
			}
		}

		// The relay address is stored as a string, the same way as battleServerAddr.
		obj.relayServerAddr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_relayServerPort(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name relayServerPort");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index relayServerPort on a nil value");
			}
		}

		// Truncated to int in the same way as battleServerPort.
		obj.relayServerPort = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleTeamId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name battleTeamId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index battleTeamId on a nil value");
			}
		}

		// A Lua value of 2.0 is stored as team id 2. Fractional values lose their fraction.
		obj.battleTeamId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battlePing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name battlePing");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index battlePing on a nil value");
			}
		}

		// battlePing is stored as an int after truncation, so 45.7 becomes 45.
		obj.battlePing = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_testSkillHeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name testSkillHeroId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index testSkillHeroId on a nil value");
			}
		}

		// Stored as a string, unlike the numeric testStageId and testSkillId setters below.
		obj.testSkillHeroId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_testStageId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name testStageId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index testStageId on a nil value");
			}
		}

		// The stage id is truncated to int like the other numeric fields.
		obj.testStageId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_testSkillId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name testSkillId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index testSkillId on a nil value");
			}
		}

		// The skill id is truncated to int.
		obj.testSkillId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_testAffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name testAffect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index testAffect on a nil value");
			}
		}

		// testAffect is written as a string from slot 3.
		obj.testAffect = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_testAffectArg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name testAffectArg");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index testAffectArg on a nil value");
			}
		}

		// testAffectArg is also written as a string from slot 3.
		obj.testAffectArg = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_phoneDevice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name phoneDevice");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index phoneDevice on a nil value");
			}
		}

		// GetUnityObject is given the expected component type, and the result is cast to
		// Water.PhoneDevice.
		obj.phoneDevice = (Water.PhoneDevice)LuaScriptMgr.GetUnityObject(L, 3, typeof(Water.PhoneDevice));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_root_loadGameobject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name root_loadGameobject");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index root_loadGameobject on a nil value");
			}
		}

		// The value from slot 3 is fetched as a GameObject and cast before it is stored.
		obj.root_loadGameobject = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainCanvas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mainCanvas");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mainCanvas on a nil value");
			}
		}

		// The value from slot 3 is fetched as a Canvas and stored in mainCanvas.
		obj.mainCanvas = (UnityEngine.Canvas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Canvas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		// Replaces the static reference that get_Instance returns. Every later Lua read of
		// Instance sees this object, and no slot-1 check is done.
		Water.Main.Instance = (Water.Main)LuaScriptMgr.GetUnityObject(L, 3, typeof(Water.Main));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_voiceRecog(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name voiceRecog");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index voiceRecog on a nil value");
			}
		}

		// The value from slot 3 is fetched as a VoiceRecognition and stored.
		obj.voiceRecog = (Water.VoiceRecognition)LuaScriptMgr.GetUnityObject(L, 3, typeof(Water.VoiceRecognition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fpsTips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name fpsTips");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index fpsTips on a nil value");
			}
		}

		// Truncated to int like the other numeric fields, so 30.5 becomes 30.
		obj.fpsTips = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isGamePaused(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Main obj = (Water.Main)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isGamePaused");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isGamePaused on a nil value");
			}
		}

		// Writes the paused flag from slot 3 as a bool.
		obj.isGamePaused = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsServer(IntPtr L)
	{
		// Requires exactly zero arguments. Water.Main.IsServer() passes this check, while
		// Water.Main:IsServer() also passes the table as self, giving a count of 1.
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Calls the static method and pushes its boolean result as the single return value.
		bool o = Water.Main.IsServer();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// The equality metamethod always receives the two operands being compared.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// `as` yields null instead of throwing when the operand is not a UnityEngine.Object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which treats a destroyed object as equal
		// to null. Two operands that are both non-Unity values both become null and so compare
		// equal.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
