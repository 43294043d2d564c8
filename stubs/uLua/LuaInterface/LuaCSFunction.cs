// Stand-in for the uLua bridge that Unity games ship as source (LuaInterface.LuaCSFunction): a C# function Lua calls.
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    /// <summary>Takes the Lua state, returns the number of results it pushed.</summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr L);
}
