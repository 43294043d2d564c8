// Stand-in for the uLua bridge that Unity games ship as source (LuaInterface.LuaScriptException): a Lua error seen from C#.
using System;

namespace LuaInterface
{
    public class LuaScriptException : Exception
    {
        public LuaScriptException(string message) : base(message)
        {
        }
    }
}
