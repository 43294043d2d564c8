/*
 * Exposes the Gesture type to Lua scripts through the LuaInterface binding layer. Register builds
 * one table of method callbacks and one table of property getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the name "Gesture". Each callback follows the Lua C-function
 * convention: it reads its arguments from the Lua stack of L, calls the matching Gesture member,
 * pushes any result and returns how many values it pushed. Property callbacks take the target
 * Gesture from stack slot 1 and raise a Lua error with a member-specific message when no Gesture
 * comes back from that slot.
 */
using System;
using LuaInterface;

public class GestureWrap
{
	/// <summary>
	/// Must run before any script touches Gesture; the strings in the two tables are the names
	/// scripts see, so renaming a string changes the script API even if the C# member keeps its
	/// name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" maps to the constructor wrapper and "GetClassType" to the cached Type; every other
		// entry forwards to the Gesture instance method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetTouchToWorldPoint", GetTouchToWorldPoint),
			new LuaMethod("GetSwipeOrDragAngle", GetSwipeOrDragAngle),
			new LuaMethod("NormalizedPosition", NormalizedPosition),
			new LuaMethod("IsOverUIElement", IsOverUIElement),
			new LuaMethod("IsOverRectTransform", IsOverRectTransform),
			new LuaMethod("GetCurrentFirstPickedUIElement", GetCurrentFirstPickedUIElement),
			new LuaMethod("GetCurrentPickedObject", GetCurrentPickedObject),
			new LuaMethod("New", _CreateGesture),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter and a setter, so scripts can both read and assign these six
		// members.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("swipe", get_swipe, set_swipe),
			new LuaField("swipeLength", get_swipeLength, set_swipeLength),
			new LuaField("swipeVector", get_swipeVector, set_swipeVector),
			new LuaField("deltaPinch", get_deltaPinch, set_deltaPinch),
			new LuaField("twistAngle", get_twistAngle, set_twistAngle),
			new LuaField("twoFingerDistance", get_twoFingerDistance, set_twoFingerDistance),
		};

		// The last argument names BaseFinger as the base type for this library.
		LuaScriptMgr.RegisterLib(L, "Gesture", typeof(Gesture), regs, fields, typeof(BaseFinger));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGesture(IntPtr L)
	{
		// lua_gettop returns the number of arguments on the stack: Gesture.New() gives 0 and
		// constructs an object, while Gesture.New(x) gives 1 and raises the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Gesture obj = new Gesture();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{ 
			LuaDLL.luaL_error(L, "invalid arguments to method: Gesture.New");
		}

		// Returning 0 reports no results to Lua, matching the error branch, which pushes nothing.
		return 0;
	}

	/// <summary>
	/// Computed once for the type, so every GetClassType call pushes the same Type object.
	/// </summary>
	static Type classType = typeof(Gesture);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
		LuaScriptMgr.Push(L, classType);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast, so a non-null object that is not a Gesture throws
		// InvalidCastException here instead of reaching the Lua errors below.
		Gesture obj = (Gesture)o;

		// A null result is classified by the Lua type in slot 1: a table gets "unknown member
		// name", and anything else, such as nil, gets the "on a nil value" message.
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name swipe");
			}
		    else
			{
				LuaDLL.luaL_error(L, "attempt to index swipe on a nil value");
			}
		}

		// In standard Lua, luaL_error does not return, so this push runs only with a non-null obj.
		LuaScriptMgr.Push(L, obj.swipe);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipeLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Gesture obj = (Gesture)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name swipeLength");
			}
		    else
			{
				LuaDLL.luaL_error(L, "attempt to index swipeLength on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.swipeLength);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipeVector(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Gesture obj = (Gesture)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name swipeVector");
			}
		    else
			{
				LuaDLL.luaL_error(L, "attempt to index swipeVector on a nil value");
			}
		}

		// swipeVector is pushed as a Vector2, the same type its setter reads back with GetVector2.
		LuaScriptMgr.Push(L, obj.swipeVector);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deltaPinch(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Gesture obj = (Gesture)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name deltaPinch");
			}
		    else
			{
				LuaDLL.luaL_error(L, "attempt to index deltaPinch on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.deltaPinch);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_twistAngle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Gesture obj = (Gesture)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twistAngle");
			}
		    else
			{
				LuaDLL.luaL_error(L, "attempt to index twistAngle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.twistAngle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_twoFingerDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Gesture obj = (Gesture)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoFingerDistance");
			}
		    else
			{
				LuaDLL.luaL_error(L, "attempt to index twoFingerDistance on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.twoFingerDistance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipe(IntPtr L)
	{
		// Setters use the same slot-1 lookup and null handling as the getters; only the final
		// assignment differs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Gesture obj = (Gesture)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name swipe");
			}
		    else
			{
				LuaDLL.luaL_error(L, "attempt to index swipe on a nil value");
			}
		}

		// The new value comes from slot 3 and is converted with the SwipeDirection enum type
		// before the cast.
		obj.swipe = (EasyTouch.SwipeDirection)LuaScriptMgr.GetNetObject(L, 3, typeof(EasyTouch.SwipeDirection));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipeLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Gesture obj = (Gesture)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name swipeLength");
			}
		    else
			{
				LuaDLL.luaL_error(L, "attempt to index swipeLength on a nil value");
			}
		}

		// Lua numbers are doubles and are narrowed to float here, so an assigned 0.1 is stored as
		// the nearest float, about 0.100000001.
		obj.swipeLength = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipeVector(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Gesture obj = (Gesture)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name swipeVector");
			}
		    else
			{
				LuaDLL.luaL_error(L, "attempt to index swipeVector on a nil value");
			}
		}

		// GetVector2 converts whatever is in slot 3 into a Vector2 before assignment.
		obj.swipeVector = LuaScriptMgr.GetVector2(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deltaPinch(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Gesture obj = (Gesture)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name deltaPinch");
			}
		    else
			{
				LuaDLL.luaL_error(L, "attempt to index deltaPinch on a nil value");
			}
		}

		// Same double-to-float narrowing as swipeLength; a very large Lua number can become
		// infinity as a float.
		obj.deltaPinch = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_twistAngle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Gesture obj = (Gesture)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twistAngle");
			}
		    else
			{
				LuaDLL.luaL_error(L, "attempt to index twistAngle on a nil value");
			}
		}

		obj.twistAngle = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_twoFingerDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Gesture obj = (Gesture)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoFingerDistance");
			}
		    else
			{
				LuaDLL.luaL_error(L, "attempt to index twoFingerDistance on a nil value");
			}
		}

		obj.twoFingerDistance = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTouchToWorldPoint(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The overload is picked by the Lua type of slot 2, and the table check runs first: a
		// table is read as a Vector3, while a plain number such as 5 fails that check and is tried
		// against the float branch next.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Gesture), typeof(LuaTable)))
		{
			Gesture obj = (Gesture)LuaScriptMgr.GetNetObjectSelf(L, 1, "Gesture");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			UnityEngine.Vector3 o = obj.GetTouchToWorldPoint(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Gesture), typeof(float)))
		{
			Gesture obj = (Gesture)LuaScriptMgr.GetNetObjectSelf(L, 1, "Gesture");
			// The number is read raw with lua_tonumber, since CheckTypes has already matched its
			// type.
			float arg0 = (float)LuaDLL.lua_tonumber(L, 2);
			UnityEngine.Vector3 o = obj.GetTouchToWorldPoint(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{ 
			// Any other shape raises this error, for example a call with only the Gesture or with
			// a string as the second argument.
			LuaDLL.luaL_error(L, "invalid arguments to method: Gesture.GetTouchToWorldPoint");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSwipeOrDragAngle(IntPtr L)
	{
		// Only the Gesture itself is accepted, which is what g:GetSwipeOrDragAngle() passes as
		// slot 1 through Lua's colon syntax.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Gesture obj = (Gesture)LuaScriptMgr.GetNetObjectSelf(L, 1, "Gesture");
		float o = obj.GetSwipeOrDragAngle();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NormalizedPosition(IntPtr L)
	{
		// Same single-argument check as GetSwipeOrDragAngle; the result goes back to Lua as a
		// Vector2.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Gesture obj = (Gesture)LuaScriptMgr.GetNetObjectSelf(L, 1, "Gesture");
		UnityEngine.Vector2 o = obj.NormalizedPosition();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOverUIElement(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Gesture obj = (Gesture)LuaScriptMgr.GetNetObjectSelf(L, 1, "Gesture");
		bool o = obj.IsOverUIElement();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOverRectTransform(IntPtr L)
	{
		// Exactly three arguments are required, in this order: the Gesture, a RectTransform, then
		// a Camera.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Gesture obj = (Gesture)LuaScriptMgr.GetNetObjectSelf(L, 1, "Gesture");
		// GetUnityObject converts slots 2 and 3 to the types that IsOverRectTransform requires.
		UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.RectTransform));
		UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Camera));
		bool o = obj.IsOverRectTransform(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentFirstPickedUIElement(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Gesture obj = (Gesture)LuaScriptMgr.GetNetObjectSelf(L, 1, "Gesture");
		UnityEngine.GameObject o = obj.GetCurrentFirstPickedUIElement();
		// The picked GameObject is passed to Push unchanged, so how an empty pick appears in Lua
		// depends on Push.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentPickedObject(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Gesture obj = (Gesture)LuaScriptMgr.GetNetObjectSelf(L, 1, "Gesture");
		// Same pattern as GetCurrentFirstPickedUIElement, forwarding to the general picked-object
		// query instead of the UI one.
		UnityEngine.GameObject o = obj.GetCurrentPickedObject();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
