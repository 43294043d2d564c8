/*
 * Exposes the Water.RewardContentBase class to Lua scripts through the LuaInterface binding layer.
 * Register builds one table of callable methods and one of named fields with getter and setter
 * callbacks, then hands both to LuaScriptMgr.RegisterLib under the name "Water.RewardContentBase".
 * Each callback follows the Lua C-function convention: it reads its arguments from the Lua stack
 * by slot number, calls the C# constructor, property or static method, pushes any result, and
 * returns how many values it pushed. Every field accessor first runs the same guard, which turns a
 * missing object in slot 1 into a Lua error before any member is touched.
 */
using System;
using LuaInterface;

public class Water_RewardContentBaseWrap
{
    /// <summary>
    /// Register must run against a Lua state before scripts there can call
    /// Water.RewardContentBase.New or read its fields. "New" maps to the constructor wrapper, and
    /// the instance method GetColorName sits in the same table as the static helpers.
    /// </summary>
    public static void Register(IntPtr L)
    {
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_RewardContentBase),
            new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("RewardContentBaseSortByTypeColorID", RewardContentBaseSortByTypeColorID),
			new LuaMethod("RewardContentBaseSortByID", RewardContentBaseSortByID),
			new LuaMethod("RewardContentBaseSortByColorID", RewardContentBaseSortByColorID),
			new LuaMethod("CreateRewardContentBaseByItemType", CreateRewardContentBaseByItemType),
			new LuaMethod("ListRemove", ListRemove),
			new LuaMethod("HandleOverlayRewardList", HandleOverlayRewardList),
			new LuaMethod("GetColorName", GetColorName),
		};

		// A null setter leaves a field without a set callback, so RewardType and IsShowInRewardWin
		// get only a getter from this table while the other seven get both.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("type", get_type, set_type),
			new LuaField("RewardType", get_RewardType, null),
			new LuaField("num", get_num, set_num),
			new LuaField("id", get_id, set_id),
			new LuaField("name", get_name, set_name),
			new LuaField("Color", get_Color, set_Color),
			new LuaField("IconPath", get_IconPath, set_IconPath),
			new LuaField("Desc", get_Desc, set_Desc),
			new LuaField("IsShowInRewardWin", get_IsShowInRewardWin, null),
		};

		// The last argument is the base type of the Lua-side class. Here it is typeof(object), so
		// no parent class is named, whereas the RewardEquip wrapper names this class as its base.
		LuaScriptMgr.RegisterLib(L, "Water.RewardContentBase", typeof(Water.RewardContentBase), regs, fields, typeof(object));
    }

    /// <summary>
    /// The attribute marks the static method as a native callback, so it can be handed to the Lua
    /// runtime as a LuaCSFunction under Mono's ahead-of-time compilation.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_RewardContentBase(IntPtr L)
	{
		// lua_gettop returns the number of arguments on the stack, and the overload is chosen by
		// that count alone: only a three-argument call builds an object.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			// Slot 1 is fetched as a Water.ItemType object and cast to the enum, slot 2 becomes
			// the int argument and slot 3 the long one.
			Water.ItemType arg0 = (Water.ItemType)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.ItemType));
			// Lua numbers arrive as double, and the casts truncate toward zero, so New(t, 5.9,
			// 20.4) passes 5 and 20.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			long arg2 = (long)LuaScriptMgr.GetNumber(L, 3);
			Water.RewardContentBase obj = new Water.RewardContentBase(arg0,arg1,arg2);
			// PushObject hands the new C# object back to Lua, and returning 1 tells Lua that one
			// result is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally; the return only
			// satisfies the int signature. A two-argument call such as New(t, 3) ends up here.
			return LuaDLL.luaL_error(L, "invalid arguments to method: Water.RewardContentBase.New");
		}
	}

	/// <summary>
	/// Cached once for the class, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(Water.RewardContentBase);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		// Slot 1 is the object being indexed. GetLuaObject yields null when that slot holds no C#
		// object, for example nil or a plain Lua table.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		// The two messages tell apart a Lua table that lacks the member and indexing nil or
		// another non-object value. The same guard is repeated in every getter and setter below.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name type");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name RewardType");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index RewardType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.RewardType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_num(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name num");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index num on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.num);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name id");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name name");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Color(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name Color");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Color on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Color);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name IconPath");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index IconPath on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IconPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name Desc");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Desc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Desc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsShowInRewardWin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name IsShowInRewardWin");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index IsShowInRewardWin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsShowInRewardWin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name type");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		// Setters read the assigned value from slot 3, with the object in slot 1 and slot 2
		// skipped. Returning 0 means the assignment pushes no results.
		obj.type = (Water.ItemType)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.ItemType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_num(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name num");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index num on a nil value");
			}
		}

		// The double is truncated into the long field, so assigning 12.8 stores 12.
		obj.num = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name id");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// id is a uint field, so the double from Lua is cast to uint.
		obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name name");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		// GetString reads slot 3 as text; IconPath and Desc below are set the same way.
		obj.name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Color(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name Color");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Color on a nil value");
			}
		}

		// Color is an int field, so the double from Lua is cast to int; 3.7 is stored as 3.
		obj.Color = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IconPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name IconPath");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index IconPath on a nil value");
			}
		}

		obj.IconPath = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardContentBase obj = (Water.RewardContentBase)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name Desc");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Desc on a nil value");
			}
		}

		obj.Desc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RewardContentBaseSortByTypeColorID(IntPtr L)
	{
		// Each comparison wrapper takes two RewardContentBase objects from slots 1 and 2 and
		// pushes the int that the C# comparer returns. CheckArgsCount rejects any call that
		// doesn't pass exactly two arguments.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.RewardContentBase arg0 = (Water.RewardContentBase)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.RewardContentBase));
		Water.RewardContentBase arg1 = (Water.RewardContentBase)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RewardContentBase));
		int o = Water.RewardContentBase.RewardContentBaseSortByTypeColorID(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RewardContentBaseSortByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.RewardContentBase arg0 = (Water.RewardContentBase)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.RewardContentBase));
		Water.RewardContentBase arg1 = (Water.RewardContentBase)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RewardContentBase));
		int o = Water.RewardContentBase.RewardContentBaseSortByID(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RewardContentBaseSortByColorID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.RewardContentBase arg0 = (Water.RewardContentBase)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.RewardContentBase));
		Water.RewardContentBase arg1 = (Water.RewardContentBase)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RewardContentBase));
		int o = Water.RewardContentBase.RewardContentBaseSortByColorID(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateRewardContentBaseByItemType(IntPtr L)
	{
		// Takes the same three arguments as New but goes through the static factory
		// CreateRewardContentBaseByItemType instead of the constructor, and pushes whatever object
		// the factory returns.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.ItemType arg0 = (Water.ItemType)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.ItemType));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		long arg2 = (long)LuaScriptMgr.GetNumber(L, 3);
		Water.RewardContentBase o = Water.RewardContentBase.CreateRewardContentBaseByItemType(arg0,arg1,arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ListRemove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.RewardContentBase arg0 = (Water.RewardContentBase)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.RewardContentBase));
		// ListRemove takes only the item itself, and its bool result is pushed back as a Lua
		// boolean.
		bool o = Water.RewardContentBase.ListRemove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HandleOverlayRewardList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is fetched as a C# List<Water.RewardContentBase>. The list that
		// HandleOverlayRewardList returns is pushed back as a C# object, not turned into a Lua
		// table.
		System.Collections.Generic.List<Water.RewardContentBase> arg0 = (System.Collections.Generic.List<Water.RewardContentBase>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.List<Water.RewardContentBase>));
		System.Collections.Generic.List<Water.RewardContentBase> o = Water.RewardContentBase.HandleOverlayRewardList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetColorName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads the instance from slot 1, so the single argument counted by
		// CheckArgsCount is the object itself, as in obj:GetColorName() from Lua.
		Water.RewardContentBase obj = (Water.RewardContentBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RewardContentBase");
		string o = obj.GetColorName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
