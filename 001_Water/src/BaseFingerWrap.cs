/*
 * Exposes the C# BaseFinger type to Lua scripts through LuaInterface. Register builds two tables
 * and hands both to LuaScriptMgr.RegisterLib under the Lua name "BaseFinger": one maps method
 * names to C# callbacks, the other pairs each field with a getter and a setter. Every accessor
 * takes the BaseFinger instance from Lua stack slot 1. A getter pushes the field value and returns
 * 1. A setter reads the new value from slot 3, writes the field and returns 0. Register has to run
 * on a Lua state before scripts use any of these names.
 */
using LuaInterface;

public class BaseFingerWrap {
	/// <summary>
	/// Computed once when the class loads; GetClassType pushes this same Type object on every call.
	/// </summary>
	static System.Type classType = typeof(BaseFinger);

	public static void Register(System.IntPtr L) {
		// The string is the name a Lua script calls, and the delegate is the C# callback that
		// runs. "New" is routed to _CreateBaseFinger, so scripts build instances with
		// BaseFinger.New().
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GetGesture", GetGesture),
			new LuaMethod("New", _CreateBaseFinger),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// All twelve fields get both a getter and a setter, so every one of them can be read and
		// assigned from Lua.
		LuaField[] fields = new LuaField[]{
			new LuaField("fingerIndex", get_fingerIndex, set_fingerIndex),
			new LuaField("touchCount", get_touchCount, set_touchCount),
			new LuaField("startPosition", get_startPosition, set_startPosition),
			new LuaField("position", get_position, set_position),
			new LuaField("deltaPosition", get_deltaPosition, set_deltaPosition),
			new LuaField("actionTime", get_actionTime, set_actionTime),
			new LuaField("deltaTime", get_deltaTime, set_deltaTime),
			new LuaField("pickedCamera", get_pickedCamera, set_pickedCamera),
			new LuaField("pickedObject", get_pickedObject, set_pickedObject),
			new LuaField("isGuiCamera", get_isGuiCamera, set_isGuiCamera),
			new LuaField("isOverGui", get_isOverGui, set_isOverGui),
			new LuaField("pickedUIElement", get_pickedUIElement, set_pickedUIElement),
		};

		// typeof(object) is passed as the base type, and the methods and fields registered here
		// are the ones named in the two arrays above.
		LuaScriptMgr.RegisterLib(L, "BaseFinger", typeof(BaseFinger), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBaseFinger(System.IntPtr L) {
		// lua_gettop returns how many values are on the stack, which here is the number of
		// arguments the script passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is exposed. BaseFinger.New() gives count 0 and pushes
		// a fresh instance. BaseFinger.New(1) gives count 1 and raises the error below.
		if (count == 0) {
			BaseFinger obj = new BaseFinger();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else {
			// In the Lua C API, luaL_error raises a Lua error instead of returning normally. The
			// return 0 after it only completes the method's int return path.
			LuaDLL.luaL_error(L, "invalid arguments to method: BaseFinger.New");
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		// Pushes the System.Type itself and returns one value, so scripts can pass BaseFinger's
		// type to APIs that expect a Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fingerIndex(System.IntPtr L) {
		// For a script expression such as finger.fingerIndex, slot 1 holds the indexed value.
		// GetLuaObject maps that value back to the C# object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// In C#, a reference cast of null gives null. A non-null object that is not a BaseFinger
		// makes the cast throw InvalidCastException before the null check runs.
		BaseFinger obj = (BaseFinger)o;

		// If slot 1 is a table, the script gets the "unknown member name" message. Any other Lua
		// type, nil included, gets the nil-index message. Every getter and setter below repeats
		// this same check with its own field name.
		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name fingerIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index fingerIndex on a nil value");
		}

		// The Push overload is chosen by the field's static type. The matching setter converts the
		// Lua number to int.
		LuaScriptMgr.Push(L, obj.fingerIndex);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_touchCount(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name touchCount");
			else
				LuaDLL.luaL_error(L, "attempt to index touchCount on a nil value");
		}

		LuaScriptMgr.Push(L, obj.touchCount);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startPosition(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name startPosition");
			else
				LuaDLL.luaL_error(L, "attempt to index startPosition on a nil value");
		}

		// startPosition, position and deltaPosition are pushed with their own Push overload. Their
		// setters read the new value back with GetVector2.
		LuaScriptMgr.Push(L, obj.startPosition);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_position(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name position");
			else
				LuaDLL.luaL_error(L, "attempt to index position on a nil value");
		}

		LuaScriptMgr.Push(L, obj.position);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deltaPosition(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name deltaPosition");
			else
				LuaDLL.luaL_error(L, "attempt to index deltaPosition on a nil value");
		}

		LuaScriptMgr.Push(L, obj.deltaPosition);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_actionTime(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name actionTime");
			else
				LuaDLL.luaL_error(L, "attempt to index actionTime on a nil value");
		}

		// actionTime and deltaTime are pushed as their C# values. Lua numbers read back in the
		// setters are narrowed to float.
		LuaScriptMgr.Push(L, obj.actionTime);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deltaTime(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name deltaTime");
			else
				LuaDLL.luaL_error(L, "attempt to index deltaTime on a nil value");
		}

		LuaScriptMgr.Push(L, obj.deltaTime);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pickedCamera(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name pickedCamera");
			else
				LuaDLL.luaL_error(L, "attempt to index pickedCamera on a nil value");
		}

		// The explicit cast to UnityEngine.Object selects the Push overload for Unity objects.
		// pickedObject and pickedUIElement below are pushed the same way.
		LuaScriptMgr.Push(L, (UnityEngine.Object)obj.pickedCamera);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pickedObject(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name pickedObject");
			else
				LuaDLL.luaL_error(L, "attempt to index pickedObject on a nil value");
		}

		LuaScriptMgr.Push(L, (UnityEngine.Object)obj.pickedObject);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isGuiCamera(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name isGuiCamera");
			else
				LuaDLL.luaL_error(L, "attempt to index isGuiCamera on a nil value");
		}

		// isGuiCamera and isOverGui are pushed as booleans, and their setters read them back with
		// GetBoolean.
		LuaScriptMgr.Push(L, obj.isGuiCamera);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOverGui(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name isOverGui");
			else
				LuaDLL.luaL_error(L, "attempt to index isOverGui on a nil value");
		}

		LuaScriptMgr.Push(L, obj.isOverGui);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pickedUIElement(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name pickedUIElement");
			else
				LuaDLL.luaL_error(L, "attempt to index pickedUIElement on a nil value");
		}

		LuaScriptMgr.Push(L, (UnityEngine.Object)obj.pickedUIElement);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fingerIndex(System.IntPtr L) {
		// For an assignment such as finger.fingerIndex = v, the object is in slot 1 and the new
		// value is in slot 3. Slot 2 is never read by these setters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name fingerIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index fingerIndex on a nil value");
		}

		// The double-to-int cast truncates toward zero. Assigning 2.9 stores 2, and assigning -1.5
		// stores -1.
		obj.fingerIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 tells Lua the assignment pushes no results.
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_touchCount(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name touchCount");
			else
				LuaDLL.luaL_error(L, "attempt to index touchCount on a nil value");
		}

		obj.touchCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startPosition(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name startPosition");
			else
				LuaDLL.luaL_error(L, "attempt to index startPosition on a nil value");
		}

		// GetVector2 converts the value in slot 3 into the Vector2 that gets stored. position and
		// deltaPosition below use the same conversion.
		obj.startPosition = LuaScriptMgr.GetVector2(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_position(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name position");
			else
				LuaDLL.luaL_error(L, "attempt to index position on a nil value");
		}

		obj.position = LuaScriptMgr.GetVector2(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deltaPosition(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name deltaPosition");
			else
				LuaDLL.luaL_error(L, "attempt to index deltaPosition on a nil value");
		}

		obj.deltaPosition = LuaScriptMgr.GetVector2(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_actionTime(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name actionTime");
			else
				LuaDLL.luaL_error(L, "attempt to index actionTime on a nil value");
		}

		// Narrowing from double to float stores the nearest float. For example, 0.1 from Lua is
		// stored as the float closest to 0.1, not the exact double.
		obj.actionTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deltaTime(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name deltaTime");
			else
				LuaDLL.luaL_error(L, "attempt to index deltaTime on a nil value");
		}

		obj.deltaTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pickedCamera(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name pickedCamera");
			else
				LuaDLL.luaL_error(L, "attempt to index pickedCamera on a nil value");
		}

		// GetUnityObject is given the expected type Camera, and its result is cast to Camera
		// before it is stored.
		obj.pickedCamera = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Camera));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pickedObject(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name pickedObject");
			else
				LuaDLL.luaL_error(L, "attempt to index pickedObject on a nil value");
		}

		// The same path as pickedCamera, but with GameObject as the expected type. pickedUIElement
		// below also takes a GameObject.
		obj.pickedObject = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isGuiCamera(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name isGuiCamera");
			else
				LuaDLL.luaL_error(L, "attempt to index isGuiCamera on a nil value");
		}

		// GetBoolean reads slot 3 as a boolean. isOverGui below is set the same way.
		obj.isGuiCamera = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOverGui(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name isOverGui");
			else
				LuaDLL.luaL_error(L, "attempt to index isOverGui on a nil value");
		}

		obj.isOverGui = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pickedUIElement(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseFinger obj = (BaseFinger)o;

		if (obj == null)
       	{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
		   		LuaDLL.luaL_error(L, "unknown member name pickedUIElement");
			else
				LuaDLL.luaL_error(L, "attempt to index pickedUIElement on a nil value");
		}

		obj.pickedUIElement = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGesture(System.IntPtr L) {
		// CheckArgsCount requires exactly one argument on the stack, which is the instance a
		// script passes with finger:GetGesture().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Unlike the field accessors, this method has no manual nil check. GetNetObjectSelf
		// fetches the instance from slot 1, and "BaseFinger" is the type name it receives for its
		// own handling.
		BaseFinger obj = (BaseFinger)LuaScriptMgr.GetNetObjectSelf(L, 1, "BaseFinger");
		Gesture o = obj.GetGesture();
		// The Gesture from the instance's GetGesture is pushed with PushObject, and the method
		// returns one value to the script.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
