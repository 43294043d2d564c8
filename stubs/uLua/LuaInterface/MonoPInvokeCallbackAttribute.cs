// Stand-in for the uLua bridge that Unity games ship as source (MonoPInvokeCallbackAttribute): marks methods native code calls back.
using System;

namespace LuaInterface
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t)
        {
        }
    }
}
