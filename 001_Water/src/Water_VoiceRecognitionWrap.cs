/*
 * Binds Water.VoiceRecognition into Lua under that name, with MonoBehaviour as its base type.
 * Instance methods read the component from slot 1 and their arguments from the following slots,
 * and the CheckArgsCount totals include that self slot. Several methods take callbacks. A Lua
 * function is wrapped in a C# delegate that pushes the callback's values and runs the function in
 * protected mode, while a non-function value is read as a ready-made .NET delegate. Each method
 * returns at most one value to Lua, and the only field, systemInited, is read-only from Lua.
 */
using LuaInterface;

public class Water_VoiceRecognitionWrap
{
	public Water_VoiceRecognitionWrap()
	{
	}

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] R = new LuaMethod[]
		{
			new LuaMethod("init", init),
			new LuaMethod("getVoiceStr", getVoiceStr),
			new LuaMethod("startRecording", startRecording),
			new LuaMethod("endRecording", endRecording),
			new LuaMethod("getStrAccess", getStrAccess),
			new LuaMethod("getStrText", getStrText),
			new LuaMethod("New", _CreateWater_VoiceRecognition),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// systemInited has no setter, so Lua can read it but cannot change it.
		LuaField[] U = new LuaField[]
		{
			new LuaField("systemInited", get_systemInited, null),
		};

		LuaScriptMgr.RegisterLib(L, "Water.VoiceRecognition", typeof(Water.VoiceRecognition), R, U, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateWater_VoiceRecognition(System.IntPtr L)
	{
		// Lua cannot construct the component with New; calling it raises this error.
		LuaDLL.luaL_error(L, "Water.VoiceRecognition class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_systemInited(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.VoiceRecognition obj = (Water.VoiceRecognition)o;

		// Same guard as the other field accessors: a missing object raises a Lua error before obj
		// is read.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name systemInited");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index systemInited on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.systemInited);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int init(System.IntPtr L)
	{
		// Two slots: the component and the InitCallback.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.VoiceRecognition obj = (Water.VoiceRecognition)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.VoiceRecognition");
		Water.VoiceRecognition.InitCallback arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (Water.VoiceRecognition.InitCallback)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.VoiceRecognition.InitCallback));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The bool passed to the callback becomes the Lua function's single argument, matching
			// the 1 given to PCall.
			arg0 = (bool param0) =>
			{
				int error = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(error, 1);
				func.EndPCall(error);
			};
		}

		obj.init(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getVoiceStr(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.VoiceRecognition obj = (Water.VoiceRecognition)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.VoiceRecognition");
		// The byte array is built from a Lua table of numbers in slot 2.
		byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
		Water.VoiceRecognition.GetVoiceStrCallback arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (Water.VoiceRecognition.GetVoiceStrCallback)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.VoiceRecognition.GetVoiceStrCallback));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The string handed to the callback is passed to the Lua function as its single
			// argument.
			arg1 = (string param0) =>
			{
				int error = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(error, 1);
				func.EndPCall(error);
			};
		}

		obj.getVoiceStr(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int startRecording(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.VoiceRecognition obj = (Water.VoiceRecognition)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.VoiceRecognition");
		// The bool returned by startRecording is the single Lua result.
		bool o = obj.startRecording();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int endRecording(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.VoiceRecognition obj = (Water.VoiceRecognition)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.VoiceRecognition");
		Water.VoiceRecognition.RecordCallback arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (Water.VoiceRecognition.RecordCallback)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.VoiceRecognition.RecordCallback));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// All six callback values are pushed in parameter order, with the byte array sent as a
			// Lua array through PushArray. The 6 passed to PCall must match that count, so adding
			// or removing a parameter means changing both.
			arg0 = (UnityEngine.AudioClip param0, string param1, byte[] param2, int param3, int param4, int param5) =>
			{
				int error = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				LuaScriptMgr.PushArray(L, param2);
				LuaScriptMgr.Push(L, param3);
				LuaScriptMgr.Push(L, param4);
				LuaScriptMgr.Push(L, param5);
				func.PCall(error, 6);
				func.EndPCall(error);
			};
		}

		obj.endRecording(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getStrAccess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.VoiceRecognition obj = (Water.VoiceRecognition)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.VoiceRecognition");
		// Slots 2 and 3 are read as strings and passed on in the same order.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string o = obj.getStrAccess(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getStrText(System.IntPtr L)
	{
		// Seven slots: the component plus six arguments, five strings and one byte array from slot
		// 5, all passed in slot order.
		LuaScriptMgr.CheckArgsCount(L, 7);
		Water.VoiceRecognition obj = (Water.VoiceRecognition)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.VoiceRecognition");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		byte[] arg3 = LuaScriptMgr.GetArrayNumber<byte>(L, 5);
		string arg4 = LuaScriptMgr.GetLuaString(L, 6);
		string arg5 = LuaScriptMgr.GetLuaString(L, 7);
		string o = obj.getStrText(arg0, arg1, arg2, arg3, arg4, arg5);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Non-Unity values become null through as, so under UnityEngine.Object's == operator two
		// of them compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	static System.Type classType = typeof(Water.VoiceRecognition);
}
