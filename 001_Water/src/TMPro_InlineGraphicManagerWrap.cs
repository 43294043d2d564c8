/*
 * Exposes the TextMesh Pro InlineGraphicManager component to Lua scripts through static callbacks
 * that LuaScriptMgr invokes. Register is the entry point: it pairs each Lua-visible name with a
 * callback and hands both tables to LuaScriptMgr.RegisterLib under the name
 * "TMPro.InlineGraphicManager". Field getters and setters take the component from Lua stack slot 1
 * and report a Lua error when it is missing. Method callbacks check the argument count, fetch the
 * component as self, convert the remaining Lua values to C# types, call the matching instance
 * method, and push any result back. Each callback returns the number of values it left on the Lua
 * stack.
 */
using System;
using LuaInterface;

public class TMPro_InlineGraphicManagerWrap
{
	/// <summary>
	/// Builds the method and field tables and registers them in one call, so this must run before
	/// any Lua script indexes TMPro.InlineGraphicManager.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is bound to the constructor stub and "__eq" becomes the equality metamethod, so
		// Lua's == on two wrapped components uses Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("AddInlineGraphicsChild", AddInlineGraphicsChild),
			new LuaMethod("AllocatedVertexBuffers", AllocatedVertexBuffers),
			new LuaMethod("UpdatePivot", UpdatePivot),
			new LuaMethod("ClearUIVertex", ClearUIVertex),
			new LuaMethod("DrawSprite", DrawSprite),
			new LuaMethod("GetSprite", GetSprite),
			new LuaMethod("GetSpriteIndexByHashCode", GetSpriteIndexByHashCode),
			new LuaMethod("GetSpriteIndexByIndex", GetSpriteIndexByIndex),
			new LuaMethod("SetUIVertex", SetUIVertex),
			new LuaMethod("New", _CreateTMPro_InlineGraphicManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// A null setter makes a field read-only from Lua: canvasRenderer and uiVertex can be read
		// but not assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("spriteAsset", get_spriteAsset, set_spriteAsset),
			new LuaField("inlineGraphic", get_inlineGraphic, set_inlineGraphic),
			new LuaField("canvasRenderer", get_canvasRenderer, null),
			new LuaField("uiVertex", get_uiVertex, null),
		};

		// MonoBehaviour is passed as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "TMPro.InlineGraphicManager", typeof(TMPro.InlineGraphicManager), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTMPro_InlineGraphicManager(IntPtr L)
	{
		// Calling New from Lua always raises a Lua error, so scripts cannot construct this
		// component through the wrapper.
		LuaDLL.luaL_error(L, "TMPro.InlineGraphicManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type and returns 1 because exactly one value was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spriteAsset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)o;

		// A null object has two causes told apart by the Lua type of slot 1: a table means the
		// name matched no member, and anything else means the script indexed a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

             if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteAsset");
			}
             else
             {
                LuaDLL.luaL_error(L, "attempt to index spriteAsset on a nil value");
             }
		}

		LuaScriptMgr.Push(L, obj.spriteAsset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inlineGraphic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

             if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inlineGraphic");
			}
             else
             {
                LuaDLL.luaL_error(L, "attempt to index inlineGraphic on a nil value");
             }
		}

		LuaScriptMgr.Push(L, obj.inlineGraphic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_canvasRenderer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

             if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canvasRenderer");
			}
             else
             {
                LuaDLL.luaL_error(L, "attempt to index canvasRenderer on a nil value");
             }
		}

		LuaScriptMgr.Push(L, obj.canvasRenderer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uiVertex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

             if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name uiVertex");
			}
             else
             {
                LuaDLL.luaL_error(L, "attempt to index uiVertex on a nil value");
             }
		}

		// uiVertex is an array, so PushArray is used instead of Push.
		LuaScriptMgr.PushArray(L, obj.uiVertex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spriteAsset(IntPtr L)
	{

		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

             if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteAsset");
			}
             else
             {
                LuaDLL.luaL_error(L, "attempt to index spriteAsset on a nil value");
             }
		}

		// In a field assignment the value sits in slot 3, after the object in slot 1 and the field
		// name in slot 2; GetUnityObject converts it to TMP_SpriteAsset.
		obj.spriteAsset = (TMPro.TMP_SpriteAsset)LuaScriptMgr.GetUnityObject(L, 3, typeof(TMPro.TMP_SpriteAsset));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inlineGraphic(IntPtr L)
	{

		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

             if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inlineGraphic");
			}
             else
             {
                LuaDLL.luaL_error(L, "attempt to index inlineGraphic on a nil value");
             }
		}

		// Same slot-3 rule as set_spriteAsset, converting to InlineGraphic.
		obj.inlineGraphic = (TMPro.InlineGraphic)LuaScriptMgr.GetUnityObject(L, 3, typeof(TMPro.InlineGraphic));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddInlineGraphicsChild(IntPtr L)
	{
		// The count includes self, so 1 means the method takes no Lua arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.InlineGraphicManager");
		obj.AddInlineGraphicsChild();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AllocatedVertexBuffers(IntPtr L)
	{
		// Two slots: self plus the buffer size.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.InlineGraphicManager");
		// Lua numbers arrive as doubles and the cast truncates toward zero, so 3.7 becomes 3 and
		// -2.5 becomes -2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.AllocatedVertexBuffers(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdatePivot(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.InlineGraphicManager");
		UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
		obj.UpdatePivot(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearUIVertex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.InlineGraphicManager");
		obj.ClearUIVertex();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawSprite(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.InlineGraphicManager");
		// Converts the Lua array in slot 2 into a UIVertex array before the call.
		UnityEngine.UIVertex[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.UIVertex>(L, 2);
		// Slot 3 is truncated to int the same way, so DrawSprite receives two arguments besides
		// self.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.DrawSprite(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSprite(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.InlineGraphicManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		TMPro.TMP_Sprite o = obj.GetSprite(arg0);
		// The sprite is pushed with PushObject, and the callback returns 1 for that single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpriteIndexByHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.InlineGraphicManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The Lua number is truncated to int before lookup, so a fractional hash code loses its
		// fraction.
		int o = obj.GetSpriteIndexByHashCode(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpriteIndexByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.InlineGraphicManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetSpriteIndexByIndex(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUIVertex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TMPro.InlineGraphicManager obj = (TMPro.InlineGraphicManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.InlineGraphicManager");
		// The whole Lua array is converted before SetUIVertex sees it.
		UnityEngine.UIVertex[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.UIVertex>(L, 2);
		obj.SetUIVertex(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are cast with as, so any value that is not a UnityEngine.Object becomes
		// null; two such values therefore compare equal.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The == here is UnityEngine.Object's overloaded operator, so a destroyed component
		// compares equal to null even when its C# reference is still live.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Cached Type returned by GetClassType; static initialization assigns it before any callback
	/// can run.
	/// </summary>
	private static Type classType = typeof(TMPro.InlineGraphicManager);
}
