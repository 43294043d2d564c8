/*
 * Exposes TMPro.TMP_Text to Lua with MaskableGraphic as its base type and one property, text,
 * which is read through get_text and written through set_text. New always raises an error, and
 * GetClassType pushes the Type, while __eq compares two wrapped objects.
 */
using System;
using LuaInterface;

public class TMPro_TMP_TextWrap
{
	static Type classType = typeof(TMPro.TMP_Text);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTMPro_TMP_Text),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// This is the only field. Reads and writes of text go through get_text and set_text.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("text", get_text, set_text),
		};
		LuaScriptMgr.RegisterLib(L, "TMPro.TMP_Text", classType, regs, fields, typeof(UnityEngine.UI.MaskableGraphic));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTMPro_TMP_Text(IntPtr L)
	{
		LuaDLL.luaL_error(L, "TMPro.TMP_Text class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast, so a non-null value of another type throws InvalidCastException.
		// TMP_Text uses Unity's ==, so a destroyed component counts as null in the check below.
		TMPro.TMP_Text obj = (TMPro.TMP_Text)o;

		if (obj == null)
		{
			// A table in the object slot gets the unknown-member error, and anything else gets the
			// nil-index error. luaL_error does not return, so obj.text is never read on null.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index text on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.text);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_text(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This uses the same cast and null handling as get_text. A destroyed component is treated
		// as null, so it errors before any write.
		TMPro.TMP_Text obj = (TMPro.TMP_Text)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index text on a nil value");
			}
		}

		// The new value is read from stack slot 3, with the object in slot 1.
		obj.text = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
