// Stand-in for the uLua bridge that Unity games ship as source (LuaInterface.LuaField): a field or property with getter and optional setter.
namespace LuaInterface
{
    public class LuaField
    {
        public string name;
        public LuaCSFunction getter;
        public LuaCSFunction setter;

        public LuaField(string name, LuaCSFunction getter, LuaCSFunction setter)
        {
            this.name = name;
            this.getter = getter;
            this.setter = setter;
        }
    }
}
