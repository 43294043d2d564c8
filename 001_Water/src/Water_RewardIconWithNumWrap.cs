/*
 * Exposes Water.RewardIconWithNum to Lua. Register passes LuaScriptMgr.RegisterLib the Lua name
 * "Water.RewardIconWithNum", the method table regs, the property table fields and Water.RewardIcon
 * as the base type. Each callback reads the instance from Lua stack index 1 and any arguments from
 * the following slots. It then calls the matching C# member and returns how many values it pushed
 * back to Lua. The getters and setters share one guard that raises a Lua error when index 1 does
 * not give an instance. "New" refuses construction, so scripts cannot create instances through it.
 */
using LuaInterface;

public class Water_RewardIconWithNumWrap{
	/// <summary>
	/// Lua scripts call these by the string name and run the paired callback; "__eq" is the Lua
	/// metamethod behind the == operator.
	/// </summary>
	static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("InitUIView", InitUIView),
		new LuaMethod("showItem", showItem),
		new LuaMethod("SetNum", SetNum),
		new LuaMethod("ShowNumTxt", ShowNumTxt),
		new LuaMethod("New", _CreateWater_RewardIconWithNum),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
	};
	
	/// <summary>
	/// Properties readable and writable from Lua, each backed by one get_ and one set_ callback
	/// below.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("num_txt", get_num_txt, set_num_txt),
		new LuaField("kapai_img", get_kapai_img, set_kapai_img),
	};
	
	public static void Register(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.RewardIconWithNum", typeof(Water.RewardIconWithNum), regs, fields, typeof(Water.RewardIcon));
	}

	/// <summary>
	/// Raises a Lua error on every call; the return 0 only satisfies the callback signature.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_RewardIconWithNum(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "Water.RewardIconWithNum class does not have a constructor function");
		return 0;
	}
	
	/// <summary>
	/// Cached so GetClassType pushes the same Type object on every call.
	/// </summary>
	static System.Type classType = typeof(Water.RewardIconWithNum);
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter: takes the instance from index 1, pushes the field's value and returns 1 for that
	/// single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_num_txt(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardIconWithNum obj = (Water.RewardIconWithNum)o;
		// A table at index 1 gets the unknown-member message, and any other value, such as nil,
		// gets the nil-index message; luaL_error raises a Lua error instead of returning normally.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name num_txt");
			else
				LuaDLL.luaL_error(L, "attempt to index num_txt on a nil value");
		}
		LuaScriptMgr.Push(L, obj.num_txt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kapai_img(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardIconWithNum obj = (Water.RewardIconWithNum)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name kapai_img");
			else
				LuaDLL.luaL_error(L, "attempt to index kapai_img on a nil value");
		}
		LuaScriptMgr.Push(L, obj.kapai_img);
		return 1;
	}

	/// <summary>
	/// Setter: the instance is at index 1 and the value to store is read from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_num_txt(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardIconWithNum obj = (Water.RewardIconWithNum)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name num_txt");
            else
				LuaDLL.luaL_error(L, "attempt to index num_txt on a nil value");
		}
		// GetUnityObject is given TextMeshProUGUI as the expected type, and the result is cast to
		// it before being stored.
		obj.num_txt = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObject(L, 3, typeof(TMPro.TextMeshProUGUI));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kapai_img(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardIconWithNum obj = (Water.RewardIconWithNum)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name kapai_img");
            else
				LuaDLL.luaL_error(L, "attempt to index kapai_img on a nil value");
		}
		obj.kapai_img = (UnityEngine.UI.UIImageMultipleSprites)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.UIImageMultipleSprites));
		return 0;
	}
        
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitUIView(System.IntPtr L)
	{
		// Two stack slots: the instance at 1 and an argument at 2, which GetVarObject hands over
		// as a plain object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.RewardIconWithNum obj = (Water.RewardIconWithNum)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.RewardIconWithNum");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.InitUIView(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int showItem(System.IntPtr L)
	{
		// Three slots: the instance, a Water.RewardContentBase read with GetNetObject, and a
		// boolean.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.RewardIconWithNum obj = (Water.RewardIconWithNum)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.RewardIconWithNum");
		Water.RewardContentBase arg0 = (Water.RewardContentBase)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RewardContentBase));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.showItem(arg0,arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNum(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.RewardIconWithNum obj = (Water.RewardIconWithNum)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.RewardIconWithNum");
		// The Lua number is cast to long, so a fractional value such as 2.7 is truncated to 2.
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 2);
		obj.SetNum(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowNumTxt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.RewardIconWithNum obj = (Water.RewardIconWithNum)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.RewardIconWithNum");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.ShowNumTxt(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are compared with UnityEngine.Object's == operator, and the outcome is
		// pushed as a Lua boolean.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
