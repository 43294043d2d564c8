/// <summary>
/// Exposes UnityEngine.UI.GraphicRaycaster to Lua. Register builds a table of callable functions
/// and a table of property accessors, then hands both to LuaScriptMgr.RegisterLib with
/// BaseRaycaster as the parent type. Each accessor is a static callback that reads the instance
/// from stack slot 1 and raises a Lua error if it does not resolve to a GraphicRaycaster; a getter
/// then pushes the property value, and a setter assigns from slot 3. Raycast forwards to the
/// component's own Raycast, which fills a results list the Lua caller supplies. The shared static
/// classType is what GetClassType hands back.
/// </summary>
public class UnityEngine_UI_GraphicRaycasterWrap
{
	/// <summary>
	/// The names in these arrays are the identifiers Lua scripts use. Each one is bound to the
	/// static callback beside it.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// "__eq" is registered as a metamethod, so the Lua == operator on two wrapped objects runs
		// Lua_Eq instead of comparing references.
		LuaInterface.LuaMethod[] regs = new LuaInterface.LuaMethod[]{
			new LuaInterface.LuaMethod("Raycast", Raycast),
			new LuaInterface.LuaMethod("New", _CreateUnityEngine_UI_GraphicRaycaster),
			new LuaInterface.LuaMethod("GetClassType", GetClassType),
			new LuaInterface.LuaMethod("__eq", Lua_Eq),
		};

		// A null setter makes that field read-only from Lua. RectTransform is not a
		// GraphicRaycaster property; its getter derives the value from transform.
		LuaInterface.LuaField[] fields = new LuaInterface.LuaField[]{
			new LuaInterface.LuaField("gameObject", get_gameObject, null),
			new LuaInterface.LuaField("transform", get_transform, null),
			new LuaInterface.LuaField("RectTransform", get_RectTransform, null),
			new LuaInterface.LuaField("sortOrderPriority", get_sortOrderPriority, null),
			new LuaInterface.LuaField("renderOrderPriority", get_renderOrderPriority, null),
			new LuaInterface.LuaField("ignoreReversedGraphics", get_ignoreReversedGraphics, set_ignoreReversedGraphics),
			new LuaInterface.LuaField("blockingObjects", get_blockingObjects, set_blockingObjects),
			new LuaInterface.LuaField("eventCamera", get_eventCamera, null),
		};

		// The type name string is the global path under which scripts reach this class.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.GraphicRaycaster", typeof(UnityEngine.UI.GraphicRaycaster), regs, fields, typeof(UnityEngine.EventSystems.BaseRaycaster));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityEngine_UI_GraphicRaycaster(System.IntPtr L)
	{
		// Calling New always fails, because components cannot be created from Lua through this
		// wrapper. luaL_error raises a Lua error and does not return normally, so the return below
		// only satisfies the C# signature.
		LuaInterface.LuaDLL.luaL_error(L, "UnityEngine.UI.GraphicRaycaster class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the System.Type object, not an instance, so scripts can pass it to APIs that
		// expect a type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sortOrderPriority(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. If it resolves to some other non-null type, the
		// cast throws InvalidCastException instead of reaching the null check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		// A null result is split by the raw Lua type. A plain table means the script indexed a
		// member that does not exist on it, while anything else is treated as indexing nil. Both
		// branches raise, so the property read after this block only runs on a valid object.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name sortOrderPriority");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index sortOrderPriority on a nil value");
			}
		}

		// The value is pushed as a Lua number, and 1 tells Lua that one result is on the stack.
		LuaScriptMgr.Push(L, obj.sortOrderPriority);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_renderOrderPriority(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name renderOrderPriority");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index renderOrderPriority on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.renderOrderPriority);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ignoreReversedGraphics(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ignoreReversedGraphics");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ignoreReversedGraphics on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ignoreReversedGraphics);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_blockingObjects(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name blockingObjects");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index blockingObjects on a nil value");
			}
		}

		// Pushes the BlockingObjects enum value, which set_blockingObjects expects back in the
		// same enum type.
		LuaScriptMgr.Push(L, obj.blockingObjects);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_eventCamera(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name eventCamera");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index eventCamera on a nil value");
			}
		}

		// eventCamera can itself be null, and in that case Lua receives nil rather than an error.
		LuaScriptMgr.Push(L, obj.eventCamera);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gameObject(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name gameObject");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index gameObject on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gameObject);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_transform(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name transform");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index transform on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.transform);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RectTransform(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name RectTransform");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index RectTransform on a nil value");
			}
		}

		// The as cast yields null when the transform is not a RectTransform, so Lua gets nil
		// instead of an exception.
		LuaScriptMgr.Push(L, obj.transform as UnityEngine.RectTransform);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ignoreReversedGraphics(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ignoreReversedGraphics");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ignoreReversedGraphics on a nil value");
			}
		}

		// In a Lua assignment the stack holds the object, then the key, then the value, which is
		// why the new value is read from slot 3 and not slot 2.
		obj.ignoreReversedGraphics = LuaScriptMgr.GetBoolean(L, 3);
		// Setters return 0 because an assignment produces no Lua values.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_blockingObjects(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name blockingObjects");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index blockingObjects on a nil value");
			}
		}

		// GetNetObject is given the enum type so it can convert the Lua value to BlockingObjects
		// before the cast.
		obj.blockingObjects = (UnityEngine.UI.GraphicRaycaster.BlockingObjects)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.UI.GraphicRaycaster.BlockingObjects));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Raycast(System.IntPtr L)
	{
		// Requires exactly three arguments: self, the pointer event data, and the list that
		// receives the hits.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// GetUnityObjectSelf checks that slot 1 is a live GraphicRaycaster, using the type name
		// for its error message.
		UnityEngine.UI.GraphicRaycaster obj = (UnityEngine.UI.GraphicRaycaster)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.UI.GraphicRaycaster");
		UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		System.Collections.Generic.List<UnityEngine.EventSystems.RaycastResult> arg1 = (System.Collections.Generic.List<UnityEngine.EventSystems.RaycastResult>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.EventSystems.RaycastResult>));
		// Results are appended to the list passed from Lua, so the caller must supply a
		// List<RaycastResult> and read it afterward. Nothing is pushed back.
		obj.Raycast(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any non-Unity value into null. UnityEngine.Object's overloaded == also
		// treats destroyed objects as equal to null. For example, comparing two plain Lua tables
		// gives null == null, which is true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Shared by GetClassType and read on each call.
	/// </summary>
	static System.Type classType = typeof(UnityEngine.UI.GraphicRaycaster);
}
