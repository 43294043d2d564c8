/*
 * Binds Water.RewardIcon for Lua. Register passes RegisterLib the Lua name "Water.RewardIcon", the
 * method table regs, the property table fields and Water.UIBaseComponent as the base type.
 * Water_RewardIconWithNumWrap names Water.RewardIcon as its own base, which places this
 * registration between the two types. Every callback takes the instance from stack index 1.
 * Property setters read the new value from index 3, while methods read their arguments from index
 * 2 onward after CheckArgsCount confirms the exact slot count. Getters return 1 for the single
 * value they push; setters and void methods return 0.
 */
using LuaInterface;

public class Water_RewardIconWrap{
	/// <summary>
	/// Scripts call these by the string name. "New" maps to a callback that always raises an error,
	/// and "__eq" backs Lua's == operator.
	/// </summary>
	static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("InitUIView", InitUIView),
		new LuaMethod("showItem", showItem),
		new LuaMethod("SetColor", SetColor),
		new LuaMethod("SetPiece", SetPiece),
		new LuaMethod("LoadIcon_ImgSprite", LoadIcon_ImgSprite),
		new LuaMethod("New", _CreateWater_RewardIcon),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
	};
	
	/// <summary>
	/// Four Lua properties: icon_img, piece_img and mImage hold UI components, while load_url holds
	/// a string.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("icon_img", get_icon_img, set_icon_img),
		new LuaField("piece_img", get_piece_img, set_piece_img),
		new LuaField("mImage", get_mImage, set_mImage),
		new LuaField("load_url", get_load_url, set_load_url),
	};
	
	public static void Register(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.RewardIcon", typeof(Water.RewardIcon), regs, fields, typeof(Water.UIBaseComponent));
	}

	/// <summary>
	/// Raises a Lua error on every call, so no Water.RewardIcon can be created from Lua through
	/// New.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_RewardIcon(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "Water.RewardIcon class does not have a constructor function");
		return 0;
	}
	
	/// <summary>
	/// Cached so GetClassType pushes the same Type object on every call.
	/// </summary>
	static System.Type classType = typeof(Water.RewardIcon);
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter: takes the instance from index 1, pushes the field and returns 1 for that one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon_img(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardIcon obj = (Water.RewardIcon)o;
		// A table at index 1 gets the unknown-member message, and any other value gets the
		// nil-index message; luaL_error raises a Lua error instead of returning normally.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name icon_img");
			else
				LuaDLL.luaL_error(L, "attempt to index icon_img on a nil value");
		}
		LuaScriptMgr.Push(L, obj.icon_img);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_piece_img(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardIcon obj = (Water.RewardIcon)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name piece_img");
			else
				LuaDLL.luaL_error(L, "attempt to index piece_img on a nil value");
		}
		LuaScriptMgr.Push(L, obj.piece_img);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mImage(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardIcon obj = (Water.RewardIcon)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mImage");
			else
				LuaDLL.luaL_error(L, "attempt to index mImage on a nil value");
		}
		LuaScriptMgr.Push(L, obj.mImage);
		return 1;
	}

	/// <summary>
	/// Pushes the string field load_url through the same guard as the component getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_load_url(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardIcon obj = (Water.RewardIcon)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name load_url");
			else
				LuaDLL.luaL_error(L, "attempt to index load_url on a nil value");
		}
		LuaScriptMgr.Push(L, obj.load_url);
		return 1;
	}

	/// <summary>
	/// Setter: the instance is at index 1 and the new value is read from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon_img(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardIcon obj = (Water.RewardIcon)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name icon_img");
            else
				LuaDLL.luaL_error(L, "attempt to index icon_img on a nil value");
		}
		// icon_img and piece_img are read as UnityEngine.UI.Image, while mImage is read as
		// UIImageMultipleSprites; GetUnityObject is given the expected type for each.
		obj.icon_img = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_piece_img(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardIcon obj = (Water.RewardIcon)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name piece_img");
            else
				LuaDLL.luaL_error(L, "attempt to index piece_img on a nil value");
		}
		obj.piece_img = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mImage(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardIcon obj = (Water.RewardIcon)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mImage");
            else
				LuaDLL.luaL_error(L, "attempt to index mImage on a nil value");
		}
		obj.mImage = (UnityEngine.UI.UIImageMultipleSprites)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.UIImageMultipleSprites));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_load_url(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardIcon obj = (Water.RewardIcon)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name load_url");
            else
				LuaDLL.luaL_error(L, "attempt to index load_url on a nil value");
		}
		// load_url is read with GetString, whereas LoadIcon_ImgSprite reads its string argument
		// with GetLuaString.
		obj.load_url = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
        
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitUIView(System.IntPtr L)
	{
		// Two stack slots: the instance at 1 and an argument at 2, which GetVarObject hands over
		// as a plain object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.RewardIcon obj = (Water.RewardIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.RewardIcon");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.InitUIView(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int showItem(System.IntPtr L)
	{
		// Three slots: the instance, a Water.RewardContentBase read with GetNetObject, and a
		// boolean, passed to showItem in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.RewardIcon obj = (Water.RewardIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.RewardIcon");
		Water.RewardContentBase arg0 = (Water.RewardContentBase)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RewardContentBase));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.showItem(arg0,arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetColor(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.RewardIcon obj = (Water.RewardIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.RewardIcon");
		// The Lua number is cast to int, so a value such as 4.9 reaches SetColor as 4.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetColor(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPiece(System.IntPtr L)
	{
		// Two slots: the instance and the boolean passed to SetPiece.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.RewardIcon obj = (Water.RewardIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.RewardIcon");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetPiece(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadIcon_ImgSprite(System.IntPtr L)
	{
		// Three slots: the instance, a string at 2 and a boolean at 3, passed to
		// LoadIcon_ImgSprite in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.RewardIcon obj = (Water.RewardIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.RewardIcon");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.LoadIcon_ImgSprite(arg0, arg1);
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
