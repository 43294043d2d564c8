/*
 * Keeps a retain count and calls the overridable CleanUp hook when a release brings the count to
 * zero or below.
 */
namespace LuaInterface
{
    public class ScriptRefCounted : IScriptRefCounted
    {
        private int _ref = 0;

        public ScriptRefCounted()
        {
        }

        public void Retain()
        {
            ++_ref;
        }

        public void Release()
        {
            --_ref;

            CheckCleanUp();
        }

        public void CheckCleanUp()
        {
            // Because zero counts too, calling this on an object that was never retained runs
            // CleanUp, and each extra release below zero runs it again.
            if(_ref <= 0)
            {
                CleanUp();
            }
        }

        public virtual void CleanUp() 
        {
        }
    }
}
