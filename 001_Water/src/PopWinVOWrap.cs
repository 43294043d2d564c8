/*
 * Exposes PopWinVO to Lua scripts. Register builds two tables, passes them to
 * LuaScriptMgr.RegisterLib under the name PopWinVO, and gives object as the base type. The first
 * table holds static factory functions and a constructor; the second holds getter/setter pairs for
 * seven members. Each accessor reads its target object from Lua stack slot 1 and raises a Lua
 * error if that resolves to null. A callback that arrives as a Lua function is wrapped in a C#
 * Action that calls back into Lua with one argument; any other value is converted as a .NET
 * delegate. The only shared state is the static classType, which GetClassType pushes.
 */
using System;
using LuaInterface;

public class PopWinVOWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script uses PopWinVO, because the name is only
	/// bound inside RegisterLib.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua name to C# callback pairs. Lua's "New" maps to _CreatePopWinVO, not to a method
		// named New.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CreateNotciePopWinVo", CreateNotciePopWinVo),
			new LuaMethod("CreateScriptNotciePopWinVo", CreateScriptNotciePopWinVo),
			new LuaMethod("CreateScriptGenralNotciePopWinVo", CreateScriptGenralNotciePopWinVo),
			new LuaMethod("CreateGenralNotciePopWinVo", CreateGenralNotciePopWinVo),
			new LuaMethod("New", _CreatePopWinVO),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter, so every listed member is both readable and
		// writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("VoShowType", get_VoShowType, set_VoShowType),
			new LuaField("VoHandleBackType", get_VoHandleBackType, set_VoHandleBackType),
			new LuaField("VoShowStr", get_VoShowStr, set_VoShowStr),
			new LuaField("DefaultPopWinTypeCB", get_DefaultPopWinTypeCB, set_DefaultPopWinTypeCB),
			new LuaField("CustomBack", get_CustomBack, set_CustomBack),
			new LuaField("CustomLuaBack", get_CustomLuaBack, set_CustomLuaBack),
			new LuaField("VoData", get_VoData, set_VoData),
		};

		LuaScriptMgr.RegisterLib(L, "PopWinVO", typeof(PopWinVO), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePopWinVO(IntPtr L)
	{
		// The argument count picks the overload: 0 builds a default object, 2 builds one from
		// (data, callback), and any other count falls through to the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			PopWinVO obj = new PopWinVO();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			// Slot 1 may hold any Lua value; GetVarObject converts it to a boxed object for the
			// constructor's first parameter.
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			Action<System.Object> arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			// A non-function in slot 2 is expected to already be an Action<object> delegate
			// object. Only a real Lua function gets wrapped.
			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (Action<System.Object>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<System.Object>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The closure captures both L and func, so each later invocation pushes param0
				// onto that same state and makes a protected call with exactly one argument.
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushVarObject(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				};
			}

			PopWinVO obj = new PopWinVO(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached for counts such as 1 or 3. For example, PopWinVO.New(x) raises this error
		// instead of returning nil.
		return LuaDLL.luaL_error(L, "invalid arguments to method: PopWinVO.New");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the static classType declared at the end of the class rather than calling typeof
		// on each use.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VoShowType(IntPtr L)
	{
		// Slot 1 is the receiver. The cast fails only for a non-null object of another type; nil
		// or an unresolved value gives null and takes the error branch below.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a Lua-side object without this member, so the error names an
			// unknown member. Any other type, such as nil, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name VoShowType");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index VoShowType on a nil value");
			}
		}

		// Returns one value to Lua, the current VoShowType of the object.
		LuaScriptMgr.Push(L, self.VoShowType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VoHandleBackType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name VoHandleBackType");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index VoHandleBackType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.VoHandleBackType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VoShowStr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name VoShowStr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index VoShowStr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.VoShowStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultPopWinTypeCB(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name DefaultPopWinTypeCB");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index DefaultPopWinTypeCB on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.DefaultPopWinTypeCB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CustomBack(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name CustomBack");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index CustomBack on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.CustomBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CustomLuaBack(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name CustomLuaBack");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index CustomLuaBack on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.CustomLuaBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VoData(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name VoData");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index VoData on a nil value");
			}
		}

		// Unlike the other getters, this uses PushVarObject because VoData is typed object and may
		// hold any value.
		LuaScriptMgr.PushVarObject(L, self.VoData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VoShowType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name VoShowType");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index VoShowType on a nil value");
			}
		}

		// Setters read the new value from slot 3, and slot 2 is not read. Here the value must
		// convert to the PopWinShowType enum.
		self.VoShowType = (PopWinShowType)LuaScriptMgr.GetNetObject(L, 3, typeof(PopWinShowType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VoHandleBackType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name VoHandleBackType");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index VoHandleBackType on a nil value");
			}
		}

		self.VoHandleBackType = (PopWinHandleBackType)LuaScriptMgr.GetNetObject(L, 3, typeof(PopWinHandleBackType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VoShowStr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name VoShowStr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index VoShowStr on a nil value");
			}
		}

		// GetString converts slot 3 to the string stored in VoShowStr.
		self.VoShowStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DefaultPopWinTypeCB(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name DefaultPopWinTypeCB");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index DefaultPopWinTypeCB on a nil value");
			}
		}

		// Same split as in the constructor: a Lua function is wrapped, while anything else is
		// taken as an existing Action<PopWinVO>.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			self.DefaultPopWinTypeCB = (Action<PopWinVO>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<PopWinVO>));
		}
		else
		{
			// The wrapper pushes its PopWinVO argument with PushObject, so the Lua handler
			// receives the object as userdata.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			self.DefaultPopWinTypeCB = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CustomBack(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name CustomBack");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index CustomBack on a nil value");
			}
		}

		// CustomBack takes an Action<object>, so the wrapper below pushes its argument with
		// PushVarObject to carry any value type.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			self.CustomBack = (Action<System.Object>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<System.Object>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			self.CustomBack = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushVarObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CustomLuaBack(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name CustomLuaBack");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index CustomLuaBack on a nil value");
			}
		}

		// Stored as a raw LuaFunction with no C# wrapper, leaving the caller to invoke it through
		// the LuaFunction API.
		self.CustomLuaBack = LuaScriptMgr.GetLuaFunction(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VoData(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PopWinVO self = (PopWinVO)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name VoData");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index VoData on a nil value");
			}
		}

		// Any Lua value is accepted and boxed as object.
		self.VoData = LuaScriptMgr.GetVarObject(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateNotciePopWinVo(IntPtr L)
	{
		// Exactly two arguments are required; CheckArgsCount reports any other count as a Lua
		// error before any slot is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		Action<System.Object> arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (Action<System.Object>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<System.Object>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushVarObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// Conversion of both arguments matches the two-argument constructor path; only the final
		// call differs, going to the static factory.
		PopWinVO o = PopWinVO.CreateNotciePopWinVo(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateScriptNotciePopWinVo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		// This factory takes the Lua function itself instead of a wrapped Action, passing it
		// straight to PopWinVO.
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		PopWinVO o = PopWinVO.CreateScriptNotciePopWinVo(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateScriptGenralNotciePopWinVo(IntPtr L)
	{
		// Three arguments in order are required: a string, a PopWinShowType value, and a Lua
		// function.
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// A slot-2 value that cannot convert to PopWinShowType fails inside GetNetObject, before
		// the factory runs.
		PopWinShowType arg1 = (PopWinShowType)LuaScriptMgr.GetNetObject(L, 2, typeof(PopWinShowType));
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
		PopWinVO o = PopWinVO.CreateScriptGenralNotciePopWinVo(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateGenralNotciePopWinVo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		PopWinShowType arg1 = (PopWinShowType)LuaScriptMgr.GetNetObject(L, 2, typeof(PopWinShowType));
		Action<PopWinVO> arg2 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			arg2 = (Action<PopWinVO>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<PopWinVO>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// Wraps the slot-3 Lua function the same way as the DefaultPopWinTypeCB setter,
			// passing the PopWinVO built by the factory as the single argument.
			arg2 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		PopWinVO o = PopWinVO.CreateGenralNotciePopWinVo(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Computed once when the class initialises and read only by GetClassType.
	/// </summary>
	static Type classType = typeof(PopWinVO);
}
