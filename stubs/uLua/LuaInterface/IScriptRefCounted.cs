// Stand-in for the uLua bridge that Unity games ship as source (LuaInterface.IScriptRefCounted): objects Lua keeps alive by count.
namespace LuaInterface
{
    public interface IScriptRefCounted
    {
        void Retain();
        void Release();
        void CheckCleanUp();
        void CleanUp();
    }
}
