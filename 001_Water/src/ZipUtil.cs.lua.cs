/*
 * Makes the static ZipUtil compression helpers callable from Lua. Register builds a method table
 * and a read-only BUFFER_SIZE field and passes them to LuaScriptMgr under the name
 * "GameBase.Util.ZipUtil". Each callback reads its arguments from the Lua stack, calls ZipUtil,
 * pushes the resulting array and returns how many values it pushed. Compress picks its overload by
 * argument count and array element type, and Decompress by argument count alone. Constructing the
 * class from Lua raises a Lua error.
 */
using System;
using LuaInterface;

public class GameBase_Util_ZipUtilWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
        {
			new LuaMethod("Compress", Compress),
			new LuaMethod("DecompressToFloat", DecompressToFloat),
			new LuaMethod("Decompress", Decompress),
        	new LuaMethod("New", _CreateGameBase_Util_ZipUtil),
        	new LuaMethod("GetClassType", GetClassType),
        };

        // BUFFER_SIZE gets a getter and a null setter, so Lua scripts can read it but not assign
        // it.
        LuaField[] fields = new LuaField[]
        {
        	new LuaField("BUFFER_SIZE", get_BUFFER_SIZE, null),
        };

        LuaScriptMgr.RegisterLib(L, "GameBase.Util.ZipUtil", typeof(GameBase.Util.ZipUtil), regs, fields, (Type)null);
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateGameBase_Util_ZipUtil(IntPtr L)
    {		
		LuaDLL.luaL_error(L, "GameBase.Util.ZipUtil class does not have a constructor function");
		return 0;
    }

	static Type classType = typeof(GameBase.Util.ZipUtil);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BUFFER_SIZE(IntPtr L)
	{
		LuaScriptMgr.Push(L, GameBase.Util.ZipUtil.BUFFER_SIZE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Compress(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// byte[] is tested before float[], so an argument that passes both checks goes to the byte
		// overload.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			byte[] o = GameBase.Util.ZipUtil.Compress(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float[])))
		{
			float[] arg0 = LuaScriptMgr.GetArrayNumber<float>(L, 1);
			byte[] o = GameBase.Util.ZipUtil.Compress(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		// Reached for any argument count other than one, or for an argument that passes neither
		// type check.
		LuaDLL.luaL_error(L, "invalid arguments to method: GameBase.Util.ZipUtil.Compress");
		return 0;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DecompressToFloat(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
        float[] o = GameBase.Util.ZipUtil.DecompressToFloat(arg0);
        LuaScriptMgr.PushArray(L, o);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Decompress(IntPtr L)
    {		
		int count = LuaDLL.lua_gettop(L);
		
		// Only the argument count is checked here; the element types are not verified before the
		// values are read.
		if (count == 2)
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			// The Lua number is cast to int, so a fractional value is truncated toward zero, for
			// example 2.9 becomes 2.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			byte[] o = GameBase.Util.ZipUtil.Decompress(arg0,arg1);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 3)
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
            byte[] o = GameBase.Util.ZipUtil.Decompress(arg0, arg1, arg2);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}

		// Reached for any argument count other than two or three.
		LuaDLL.luaL_error(L, "invalid arguments to method: GameBase.Util.ZipUtil.Decompress");
		return 0;
    }
}
