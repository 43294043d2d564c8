// Stand-in for the uLua bridge that Unity games ship as source: LuaMethod and LuaField are also used without `using LuaInterface;`.
global using LuaMethod = LuaInterface.LuaMethod;
global using LuaField = LuaInterface.LuaField;
