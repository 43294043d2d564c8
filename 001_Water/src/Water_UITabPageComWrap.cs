/*
 * Exposes Water.UITabPageCom to Lua scripts. Register builds a method table and a field table and
 * hands both to LuaScriptMgr.RegisterLib under the name Water.UITabPageCom, with Water.UIStaticCom
 * as the base type. Each static callback receives the Lua state, reads its arguments from fixed
 * stack slots, calls into the component and returns how many values it pushed back. Field getters
 * and setters follow one pattern: slot 1 holds the object, a nil or non-component value raises a
 * Lua error, and setters take the new value from slot 3. Lua cannot construct the type; it gets
 * instances from addUITabPageComp, given a GameObject.
 */
using LuaInterface;

public class Water_UITabPageComWrap
{
	public Water_UITabPageComWrap()
	{
	}

	public static void Register(System.IntPtr L)
	{
		// Names in R become callable members in Lua; the "__eq" entry hooks the equality
		// metamethod, so == between two of these values in Lua goes through Lua_Eq.
		LuaMethod[] R = new LuaMethod[]
		{
			new LuaMethod("InitUIView", InitUIView),
			new LuaMethod("addUITabPageComp", addUITabPageComp),
			new LuaMethod("New", _CreateWater_UITabPageCom),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter; TabPanel_com passes null as its setter, so Lua
		// can read it but cannot assign it.
		LuaField[] U = new LuaField[]
		{
			new LuaField("view_panel", get_view_panel, set_view_panel),
			new LuaField("tab_panel", get_tab_panel, set_tab_panel),
			new LuaField("selectCallBack", get_selectCallBack, set_selectCallBack),
			new LuaField("TabPanel_com", get_TabPanel_com, null),
			new LuaField("SelectTabIndex", get_SelectTabIndex, set_SelectTabIndex),
		};

		LuaScriptMgr.RegisterLib(L, "Water.UITabPageCom", typeof(Water.UITabPageCom), R, U, typeof(Water.UIStaticCom));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateWater_UITabPageCom(System.IntPtr L)
	{
		// Lua code calling Water.UITabPageCom.New gets this error instead of an object.
		LuaDLL.luaL_error(L, "Water.UITabPageCom class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the System.Type cached in classType as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_view_panel(System.IntPtr L)
	{
		// In an __index lookup Lua passes the object in slot 1 and the key in slot 2; only slot 1
		// is read because each accessor serves one fixed member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabPageCom obj = (Water.UITabPageCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 gets the unknown-member message and anything else, such as nil,
			// gets the nil-index message. luaL_error raises a Lua error and does not return
			// normally, so the push below runs only when an object was found.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name view_panel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index view_panel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.view_panel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tab_panel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabPageCom obj = (Water.UITabPageCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tab_panel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tab_panel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tab_panel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_selectCallBack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabPageCom obj = (Water.UITabPageCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectCallBack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectCallBack on a nil value");
			}
		}

		LuaScriptMgr.Push(L, (System.Delegate)obj.selectCallBack);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TabPanel_com(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabPageCom obj = (Water.UITabPageCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TabPanel_com");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TabPanel_com on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.TabPanel_com);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SelectTabIndex(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabPageCom obj = (Water.UITabPageCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SelectTabIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SelectTabIndex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SelectTabIndex);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_view_panel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabPageCom obj = (Water.UITabPageCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name view_panel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index view_panel on a nil value");
			}
		}

		// In __newindex Lua passes object, key and value, so the new value sits in slot 3;
		// GetUnityObject converts it to a Transform before it is stored.
		obj.view_panel = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tab_panel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabPageCom obj = (Water.UITabPageCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tab_panel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tab_panel on a nil value");
			}
		}

		obj.tab_panel = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_selectCallBack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabPageCom obj = (Water.UITabPageCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectCallBack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectCallBack on a nil value");
			}
		}

		// A Lua function is wrapped in a C# closure below; any other value is read as an existing
		// .NET Action<int> and stored directly.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			obj.selectCallBack = (System.Action<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<int>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// Each call from C# pushes the int argument and runs the Lua function in protected
			// mode. BeginPCall, PCall and EndPCall must run in this order, and the 1 passed to
			// PCall must match the one value pushed. The closure keeps the L and func captured
			// when the field was assigned.
			obj.selectCallBack = (int param0) =>
			{
				int error = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(error, 1);
				func.EndPCall(error);
			};
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SelectTabIndex(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.UITabPageCom obj = (Water.UITabPageCom)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SelectTabIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SelectTabIndex on a nil value");
			}
		}

		// Lua numbers arrive as floating point, and the int cast drops any fraction: assigning 2.9
		// stores 2 and -1.5 stores -1.
		obj.SelectTabIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitUIView(System.IntPtr L)
	{
		// Two slots because Lua method syntax passes the component itself first, as in
		// tabPage:InitUIView(node).
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.UITabPageCom obj = (Water.UITabPageCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.UITabPageCom");
		// The node argument is read as an untyped object and handed to InitUIView unchanged.
		object o_for_node = LuaScriptMgr.GetVarObject(L, 2);
		obj.InitUIView(o_for_node);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addUITabPageComp(System.IntPtr L)
	{
		// Called as a static function, so the GameObject is in slot 1 and there is no self
		// argument; the returned component is pushed as the single result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		Water.UITabPageCom o = Water.UITabPageCom.addUITabPageComp(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not UnityEngine.Object become null through the as cast, and the
		// comparison then uses UnityEngine.Object's == operator, so two such values compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Initialized with the wrapper's other statics and returned by GetClassType.
	/// </summary>
	static System.Type classType = typeof(Water.UITabPageCom);
}
