// Stand-in for the uLua bridge that Unity games ship as source (LuaInterface.LuaFunction): a reference to a Lua function.
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public class LuaFunction
    {
        readonly LuaScriptMgr mgr;
        readonly int reference;

        internal LuaFunction(int reference, LuaScriptMgr mgr)
        {
            this.reference = reference;
            this.mgr = mgr;
        }

        ~LuaFunction()
        {
            mgr.QueueUnref(reference);
        }

        internal void Push(KLua l)
        {
            l.RawGetInteger(KeraLua.LuaRegistry.Index, reference);
        }

        /// <summary>Pushes an error handler and the function on the main state; push the arguments, then PCall.</summary>
        public int BeginPCall()
        {
            KLua l = mgr.MainState;
            int oldTop = l.GetTop();
            mgr.PushTraceback(l);
            Push(l);
            return oldTop;
        }

        /// <summary>Calls with the nArgs values pushed since BeginPCall; a Lua error throws LuaScriptException.</summary>
        public void PCall(int oldTop, int nArgs)
        {
            KLua l = mgr.MainState;
            if (l.PCall(nArgs, -1, oldTop + 1) != KeraLua.LuaStatus.OK)
                throw mgr.PopError(oldTop);
        }

        /// <summary>The values the call returned (Lua booleans as bool, numbers as double).</summary>
        public object[] PopValues(int oldTop)
        {
            KLua l = mgr.MainState;
            object[] values = new object[l.GetTop() - oldTop - 1];
            for (int i = 0; i < values.Length; i++)
                values[i] = LuaScriptMgr.GetVarObject(l.Handle, oldTop + 2 + i);
            return values;
        }

        public void EndPCall(int oldTop)
        {
            mgr.MainState.SetTop(oldTop);
        }

        public object[] Call(params object[] args)
        {
            int oldTop = BeginPCall();
            if (args != null)
            {
                foreach (object a in args)
                    LuaScriptMgr.PushVarObject(mgr.MainState.Handle, a);
            }
            PCall(oldTop, args == null ? 0 : args.Length);
            object[] values = PopValues(oldTop);
            EndPCall(oldTop);
            return values;
        }

        public void Call_Void()
        {
            int oldTop = BeginPCall();
            PCall(oldTop, 0);
            EndPCall(oldTop);
        }
    }
}
