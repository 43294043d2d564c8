/*
 * Exposes TMP_InputField.OnChangeEvent to Lua: Register installs a library under the type's full
 * name with a New constructor and GetClassType, and passes UnityEvent<string> to RegisterLib as
 * its base type.
 */
using System;
using LuaInterface;
using UnityEngine;
using TMPro;

public class TMPro_TMP_InputField_OnChangeEventWrap
{
	private static LuaCSFunction _m0;
	private static LuaCSFunction _m1;

	public TMPro_TMP_InputField_OnChangeEventWrap()
	{
	}

	public static void Register(IntPtr L)
	{
		LuaMethod[] m = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTMPro_TMP_InputField_OnChangeEvent),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] f = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "TMPro.TMP_InputField.OnChangeEvent", typeof(TMPro.TMP_InputField.OnChangeEvent), m, f, typeof(UnityEngine.Events.UnityEvent<System.String>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTMPro_TMP_InputField_OnChangeEvent(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only zero arguments; any other stack count raises a Lua error through
		// luaL_error instead of building the event.
		if (count == 0)
		{
			TMPro.TMP_InputField.OnChangeEvent obj = new TMPro.TMP_InputField.OnChangeEvent();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TMPro.TMP_InputField.OnChangeEvent.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type stored in classType, returning one value to Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	static Type classType = typeof(TMPro.TMP_InputField.OnChangeEvent);
}
