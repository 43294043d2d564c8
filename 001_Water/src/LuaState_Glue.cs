using System;
using UnityEngine;
using UnityEngine.UI;

using LuaInterface;


/// <summary>
/// Makes UnityEngine.EventSystems.AxisEventData usable from Lua: Register binds a constructor, a
/// type query and two read/write fields under the type's full name, and each callback works
/// directly on the Lua stack.
/// </summary>
public class UnityEngine_EventSystems_AxisEventDataWrap{
	public UnityEngine_EventSystems_AxisEventDataWrap() {}

	/// <summary>
	/// Must run once per Lua state before scripts touch AxisEventData; the field table pairs each
	/// name with its getter and setter so Lua reads and writes route to the callbacks below.
	/// </summary>
	public static void Register(System.IntPtr L) {
		LuaMethod[] methods = new LuaMethod[] {
		new LuaMethod("New", _CreateUnityEngine_EventSystems_AxisEventData),
		new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[] {
		new LuaField("moveVector", get_moveVector, set_moveVector),
		new LuaField("moveDir", get_moveDir, set_moveDir),
		};
		
		// BaseEventData is passed as the base type, so the registration is tied to the parent
		// event type and not declared as standalone.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.EventSystems.AxisEventData", typeof(UnityEngine.EventSystems.AxisEventData), methods, fields, typeof(UnityEngine.EventSystems.BaseEventData));
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_EventSystems_AxisEventData(IntPtr L) {
		// lua_gettop gives the number of arguments Lua passed; New accepts exactly one, the
		// EventSystem, and any other count goes to the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// The argument is fetched as a Unity object of type EventSystem from stack slot 1,
			// then handed to the AxisEventData constructor.
			UnityEngine.EventSystems.EventSystem arg0 = (UnityEngine.EventSystems.EventSystem)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.EventSystems.EventSystem));
			UnityEngine.EventSystems.AxisEventData obj = new UnityEngine.EventSystems.AxisEventData(arg0);
			// Pushing the new instance and returning 1 tells Lua that one result is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.EventSystems.AxisEventData.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// Returns the Type stored in classType, not the type of any instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_moveVector(IntPtr L) {
		// Slot 1 holds the instance being indexed; if it does not resolve to an AxisEventData, a
		// Lua table there is reported as an unknown member and anything else as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.EventSystems.AxisEventData obj = (UnityEngine.EventSystems.AxisEventData)o;
		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name moveVector");
			else
				LuaDLL.luaL_error(L, "attempt to index moveVector on a nil value");
		}
		LuaScriptMgr.Push(L, obj.moveVector);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_moveDir(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.EventSystems.AxisEventData obj = (UnityEngine.EventSystems.AxisEventData)o;
		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name moveDir");
			else
				LuaDLL.luaL_error(L, "attempt to index moveDir on a nil value");
		}
		LuaScriptMgr.Push(L, obj.moveDir);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_moveVector(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.EventSystems.AxisEventData obj = (UnityEngine.EventSystems.AxisEventData)o;
		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name moveVector");
			else
				LuaDLL.luaL_error(L, "attempt to index moveVector on a nil value");
		}
		// The new value is read from stack slot 3 as a Vector2; slot 1 is still the instance, and
		// the setter returns 0 because it pushes nothing back.
		obj.moveVector = LuaScriptMgr.GetVector2(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_moveDir(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.EventSystems.AxisEventData obj = (UnityEngine.EventSystems.AxisEventData)o;
		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name moveDir");
			else
				LuaDLL.luaL_error(L, "attempt to index moveDir on a nil value");
		}
		// The value is taken as a boxed .NET object and cast to MoveDirection, so Lua should pass
		// an enum value such as MoveDirection.Left or the result of IntToEnum.
		obj.moveDir = (UnityEngine.EventSystems.MoveDirection)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.EventSystems.MoveDirection));
		return 0;
	}

	/// <summary>
	/// Shared by every GetClassType call.
	/// </summary>
	static Type classType = typeof(UnityEngine.EventSystems.AxisEventData);
}
/// <summary>
/// Exposes the MoveDirection enum to Lua as a table of functions, each pushing one enum value, plus
/// IntToEnum for converting numbers.
/// </summary>
public class UnityEngine_EventSystems_MoveDirectionWrap
{
    public UnityEngine_EventSystems_MoveDirectionWrap()
    {
    }

    private static LuaMethod[] enums = new LuaMethod[]
    {
        new LuaMethod("Left", GetLeft),
        new LuaMethod("Up", GetUp),
        new LuaMethod("Right", GetRight),
        new LuaMethod("Down", GetDown),
        new LuaMethod("None", GetNone),
        new LuaMethod("IntToEnum", IntToEnum),
    };

    public static void Register(System.IntPtr L)
    {
        // Only the enums table is registered, with no fields or base type.
        LuaScriptMgr.RegisterLib(L, "UnityEngine.EventSystems.MoveDirection", typeof(UnityEngine.EventSystems.MoveDirection), enums);
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetLeft(IntPtr L)
    {
        LuaScriptMgr.Push(L, UnityEngine.EventSystems.MoveDirection.Left);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetUp(IntPtr L)
    {
        LuaScriptMgr.Push(L, UnityEngine.EventSystems.MoveDirection.Up);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetRight(IntPtr L)
    {
        LuaScriptMgr.Push(L, UnityEngine.EventSystems.MoveDirection.Right);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetDown(IntPtr L)
    {
        LuaScriptMgr.Push(L, UnityEngine.EventSystems.MoveDirection.Down);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetNone(IntPtr L)
    {
        LuaScriptMgr.Push(L, UnityEngine.EventSystems.MoveDirection.None);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int IntToEnum(IntPtr L)
    {
        // lua_tonumber yields a double that the cast truncates, so 2.9 becomes 2; the C# enum cast
        // does no range check, so a number matching no named member still becomes a MoveDirection.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        UnityEngine.EventSystems.MoveDirection o = (UnityEngine.EventSystems.MoveDirection)arg0;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
