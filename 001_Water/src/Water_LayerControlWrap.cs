/*
 * Makes the Unity component Water.LayerControl usable from Lua scripts through the LuaInterface
 * binding layer. Register builds one table of method callbacks and one of property getter/setter
 * pairs, then passes both to LuaScriptMgr.RegisterLib with MonoBehaviour named as the base type.
 * Each callback reads its arguments from the Lua stack, with the receiver at index 1. It then
 * calls the matching member on the component, pushes any result and returns how many values it
 * pushed. Lua scripts cannot create the component: the "New" entry only reports an error.
 */
using System;
using LuaInterface;

public class Water_LayerControlWrap
{
	/// <summary>
	/// Cached once per class and handed back unchanged by GetClassType.
	/// </summary>
	private static Type classType = typeof(Water.LayerControl);

	public static void Register(IntPtr L)
	{
		// These strings are the names Lua code sees. Besides the wrapped instance methods, the
		// table adds "New", "GetClassType" and the "__eq" metamethod, so Lua's == operator on two
		// of these objects routes to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitLayer", InitLayer),
			new LuaMethod("OpenUI", OpenUI),
			new LuaMethod("ClearLayer", ClearLayer),
			new LuaMethod("ClearLayerBySuffix", ClearLayerBySuffix),
			new LuaMethod("ClearLayerExceptLoginView", ClearLayerExceptLoginView),
			new LuaMethod("ClearLayerExceptMainUIView", ClearLayerExceptMainUIView),
			new LuaMethod("HideTopUI", HideTopUI),
			new LuaMethod("GetTopUI", GetTopUI),
			new LuaMethod("GetUIFromTopByType", GetUIFromTopByType),
			new LuaMethod("GetCloseUICheck", GetCloseUICheck),
			new LuaMethod("ClearUI", ClearUI),
			new LuaMethod("BuildRelationshipUI", BuildRelationshipUI),
			new LuaMethod("CanvasCheck", CanvasCheck),
			new LuaMethod("LayerHideCheck", LayerHideCheck),
			new LuaMethod("LayerShowCheck", LayerShowCheck),
			new LuaMethod("New", _CreateWater_LayerControl),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter. canvas passes null as its setter, so Lua can
		// read that member but has no callback for assigning it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IsKeepLast", get_IsKeepLast, set_IsKeepLast),
			new LuaField("myLayerType", get_myLayerType, set_myLayerType),
			new LuaField("canvas", get_canvas, null),
			new LuaField("LayerRayCasts", get_LayerRayCasts, set_LayerRayCasts),
		};

		// Naming MonoBehaviour as the base type lets members registered for that base resolve on
		// LayerControl objects too.
		LuaScriptMgr.RegisterLib(L, "Water.LayerControl", typeof(Water.LayerControl), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_LayerControl(IntPtr L)
	{
		// The component can only be reached through existing instances, so construction from Lua
		// reports an error. The return value only satisfies the callback signature.
		LuaDLL.luaL_error(L, "Water.LayerControl class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsKeepLast(IntPtr L)
	{
		// The value being indexed sits at stack index 1. When it does not resolve to a
		// LayerControl, the error text depends on its Lua type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LayerControl obj = (Water.LayerControl)o;

		// A Lua table here produces an "unknown member" message. Any other non-object value, such
		// as nil, produces "attempt to index ... on a nil value".
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsKeepLast");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsKeepLast on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsKeepLast);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_myLayerType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LayerControl obj = (Water.LayerControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name myLayerType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index myLayerType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.myLayerType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canvas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LayerControl obj = (Water.LayerControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canvas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canvas on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.canvas);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LayerRayCasts(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LayerControl obj = (Water.LayerControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LayerRayCasts");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LayerRayCasts on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.LayerRayCasts);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsKeepLast(IntPtr L)
	{
		// Setters resolve the receiver in the same way as the getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LayerControl obj = (Water.LayerControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsKeepLast");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsKeepLast on a nil value");
			}
		}

		// Under the Lua __newindex convention the stack holds (object, key, value). Index 2 is
		// therefore the member name and index 3 the value being assigned.
		obj.IsKeepLast = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_myLayerType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LayerControl obj = (Water.LayerControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name myLayerType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index myLayerType on a nil value");
			}
		}

		// The enum is read as a boxed .NET object of type EUILayer rather than as a Lua number,
		// then unboxed by the cast.
		obj.myLayerType = (EUILayer)LuaScriptMgr.GetNetObject(L, 3, typeof(EUILayer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LayerRayCasts(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.LayerControl obj = (Water.LayerControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LayerRayCasts");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LayerRayCasts on a nil value");
			}
		}

		// Read as a Lua boolean from index 3, the same way set_IsKeepLast reads its value.
		obj.LayerRayCasts = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitLayer(IntPtr L)
	{
		// The count includes the receiver. Methods that take no parameters expect exactly 1
		// argument, and each extra parameter adds one; OpenUI, for example, expects 3.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The receiver is fetched from index 1 as a Unity object. The string names the type
		// expected there.
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		obj.InitLayer();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		// UIType arrives as a boxed .NET enum value at index 2, not as a plain Lua number.
		UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		// GetVarObject accepts any Lua value at index 3 and passes it on untyped as the second
		// argument to OpenUI.
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		obj.OpenUI(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearLayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		obj.ClearLayer();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearLayerBySuffix(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.ClearLayerBySuffix(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearLayerExceptLoginView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		obj.ClearLayerExceptLoginView();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearLayerExceptMainUIView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		obj.ClearLayerExceptMainUIView();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideTopUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		// The BaseView returned by HideTopUI is pushed back, so Lua receives one result.
		Water.BaseView o = obj.HideTopUI();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTopUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		// The boolean at index 2 is the only argument passed to GetTopUI, and the BaseView it
		// returns becomes the single Lua result.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		Water.BaseView o = obj.GetTopUI(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUIFromTopByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		Water.BaseView o = obj.GetUIFromTopByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCloseUICheck(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		UIType o = obj.GetCloseUICheck(arg0);
		// The UIType result is pushed with PushObject, so Lua gets it as a boxed .NET value. The
		// other callbacks in this class use Push.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		// The boolean from ClearUI is returned to Lua as its one result.
		bool o = obj.ClearUI(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BuildRelationshipUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		// Both arguments are passed straight through. Nothing is pushed back, so the callback
		// returns 0.
		obj.BuildRelationshipUI(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanvasCheck(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		obj.CanvasCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LayerHideCheck(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		obj.LayerHideCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LayerShowCheck(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.LayerControl obj = (Water.LayerControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.LayerControl");
		obj.LayerShowCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are converted with `as`, so any value that is not a UnityEngine.Object
		// becomes null instead of raising an error.
		UnityEngine.Object a = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object b = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which treats a destroyed object as equal
		// to null. Comparing a destroyed component with a non-Unity value therefore yields true.
		bool o = a == b;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
