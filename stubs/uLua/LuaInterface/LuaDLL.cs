// Stand-in for the uLua bridge that Unity games ship as source (LuaInterface.LuaDLL): the Lua C API calls the wraps make, on KeraLua.
using System;

namespace LuaInterface
{
    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr L)
        {
            return KeraLua.Lua.FromIntPtr(L).GetTop();
        }

        public static LuaTypes lua_type(IntPtr L, int idx)
        {
            return (LuaTypes)(int)KeraLua.Lua.FromIntPtr(L).Type(idx);
        }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            return KeraLua.Lua.FromIntPtr(L).ToNumber(idx);
        }

        /// <summary>
        /// Never returns: raising a Lua error across managed frames aborts the process, so this throws,
        /// and the trampoline RegisterLib puts around every callback turns it into a Lua error.
        /// </summary>
        public static int luaL_error(IntPtr L, string message)
        {
            throw new LuaScriptException(message);
        }
    }
}
