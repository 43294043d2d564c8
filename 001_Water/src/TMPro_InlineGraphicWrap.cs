/*
 * Exposes the TextMesh Pro InlineGraphic UI element to Lua in the same way: Register binds method
 * and field callbacks under "TMPro.InlineGraphic" with MaskableGraphic as the base type. Accessors
 * take the object from stack slot 1 and raise a Lua error when it is missing, and methods check
 * the argument count before calling through.
 */
using System;
using LuaInterface;

public class TMPro_InlineGraphicWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("UpdateMaterial", UpdateMaterial),
			new LuaMethod("New", _CreateTMPro_InlineGraphic),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// mainTexture has no setter, so it is read-only from Lua, while texture can be read and
		// assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("texture", get_texture, set_texture),
			new LuaField("mainTexture", get_mainTexture, null),
		};

		LuaScriptMgr.RegisterLib(L, "TMPro.InlineGraphic", typeof(TMPro.InlineGraphic), methods, fields, typeof(UnityEngine.UI.MaskableGraphic));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTMPro_InlineGraphic(IntPtr L)
	{
		// Any Lua call to New raises an error; no instance is created here.
		LuaDLL.luaL_error(L, "TMPro.InlineGraphic class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_texture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.InlineGraphic obj = (TMPro.InlineGraphic)o;

		// The error text depends on whether slot 1 is a table (unknown member) or some other value
		// (indexing nil).
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

             if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name texture");
			}
             else
             {
                LuaDLL.luaL_error(L, "attempt to index texture on a nil value");
             }
		}

		LuaScriptMgr.Push(L, obj.texture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainTexture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.InlineGraphic obj = (TMPro.InlineGraphic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

             if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainTexture");
			}
             else
             {
                LuaDLL.luaL_error(L, "attempt to index mainTexture on a nil value");
             }
		}

		LuaScriptMgr.Push(L, obj.mainTexture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_texture(IntPtr L)
	{

		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.InlineGraphic obj = (TMPro.InlineGraphic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

             if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name texture");
			}
             else
             {
                LuaDLL.luaL_error(L, "attempt to index texture on a nil value");
             }
		}

		// The assigned value comes from slot 3 and is converted to UnityEngine.Texture.
		obj.texture = (UnityEngine.Texture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Texture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateMaterial(IntPtr L)
	{
		// Only self is expected; any other argument count fails the check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.InlineGraphic obj = (TMPro.InlineGraphic)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.InlineGraphic");
		obj.UpdateMaterial();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Non-Unity operands become null through as, and the overloaded == treats destroyed
		// objects as null.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	private static Type classType = typeof(TMPro.InlineGraphic);
}
