// Stand-in for the uLua bridge that Unity games ship as source (LuaInterface.LuaMethod): a named function RegisterLib puts into Lua.
namespace LuaInterface
{
    public class LuaMethod
    {
        public string name;
        public LuaCSFunction func;

        public LuaMethod(string name, LuaCSFunction func)
        {
            this.name = name;
            this.func = func;
        }
    }
}
