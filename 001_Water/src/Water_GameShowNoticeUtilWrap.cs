/*
 * Lets Lua scripts call the static notice methods of Water.GameShowNoticeUtil. Register pairs each
 * Lua-visible name with a callback and hands the table to LuaScriptMgr.RegisterLib under
 * "Water.GameShowNoticeUtil". Each callback reads its arguments from the Lua stack by position,
 * converts them, calls the matching static C# method and returns how many values it pushed back.
 * Callback parameters accept either a Lua function, which is wrapped in a C# delegate, or an
 * existing delegate object.
 */
using System;
using LuaInterface;

public class Water_GameShowNoticeUtilWrap
{
	public static void Register(IntPtr L)
	{
		// "New" and "GetClassType" are wrapper helpers; the other four names forward to static
		// methods of the same name.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("ShowFormatMsgByCodeID", ShowFormatMsgByCodeID),
			new LuaMethod("ShowMsgByCodeID", ShowMsgByCodeID),
			new LuaMethod("ShowMsgByCodeIDLua", ShowMsgByCodeIDLua),
			new LuaMethod("GetMsgTxt", GetMsgTxt),
			new LuaMethod("New", _CreateWater_GameShowNoticeUtil),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
		};

		// The field list is empty, so the library exposes only the methods above, with
		// System.Object as its base type.
		LuaScriptMgr.RegisterLib(L, "Water.GameShowNoticeUtil", typeof(Water.GameShowNoticeUtil), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_GameShowNoticeUtil(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts no arguments; passing any argument raises a Lua error rather than being
		// ignored.
		if (count == 0)
		{
			Water.GameShowNoticeUtil obj = new Water.GameShowNoticeUtil();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.GameShowNoticeUtil.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowFormatMsgByCodeID(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		// The Lua number is truncated to int by the cast, so 12.7 becomes code 12.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Action<PopWinVO> arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		// A value that is not a Lua function is fetched as a .NET object of the delegate type and
		// cast.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action<PopWinVO>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<PopWinVO>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The closure captures the Lua function and state, then calls the function in
			// protected mode with the PopWinVO as its single argument; BeginPCall and EndPCall
			// bracket the stack top around the call.
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// Every argument from position 3 onward becomes the format-argument array: a call with 5
		// arguments gives 5 - 2 = 3 extra objects, and a call with 2 gives none.
		object[] args2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
		Water.GameShowNoticeUtil.ShowFormatMsgByCodeID(arg0, arg1, args2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowMsgByCodeID(IntPtr L)
	{
		// Unlike the formatted variant, this wrapper demands exactly two arguments: the code and
		// the callback.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Action<PopWinVO> arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action<PopWinVO>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<PopWinVO>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		Water.GameShowNoticeUtil.ShowMsgByCodeID(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowMsgByCodeIDLua(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// The second argument is taken as a plain object with no delegate conversion, so a Lua
		// function arrives as whatever GetVarObject returns for it.
		object arg1 = LuaScriptMgr.GetVarObject(L, 2);
		object[] args2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
		Water.GameShowNoticeUtil.ShowMsgByCodeIDLua(arg0, arg1, args2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMsgTxt(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// Arguments after the code fill the array: count - 1 items, for example 4 arguments give
		// 3.
		object[] args1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		System.String o = Water.GameShowNoticeUtil.GetMsgTxt(arg0, args1);
		// The resulting string is pushed, and returning 1 tells Lua there is one result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Cached type object that GetClassType pushes to Lua.
	/// </summary>
	static Type classType = typeof(Water.GameShowNoticeUtil);
}
