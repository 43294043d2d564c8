// Stand-in for the uLua bridge that Unity games ship as source (LuaInterface.LuaTable): a reference to a Lua table.
using System;
using System.Collections.Generic;
using KLua = KeraLua.Lua;
using KLuaType = KeraLua.LuaType;

namespace LuaInterface
{
    public class LuaTable
    {
        readonly LuaScriptMgr mgr;
        readonly int reference;

        internal LuaTable(int reference, LuaScriptMgr mgr)
        {
            this.reference = reference;
            this.mgr = mgr;
        }

        ~LuaTable()
        {
            mgr.QueueUnref(reference);
        }

        internal void Push(KLua l)
        {
            l.RawGetInteger(KeraLua.LuaRegistry.Index, reference);
        }

        /// <summary>Two references to one Lua table are equal and hash alike.</summary>
        public override bool Equals(object o)
        {
            return o is LuaTable t && t.mgr == mgr && t.Pointer == Pointer;
        }

        public override int GetHashCode()
        {
            return Pointer.GetHashCode();
        }

        IntPtr Pointer
        {
            get
            {
                KLua l = mgr.MainState;
                Push(l);
                IntPtr p = l.ToPointer(-1);
                l.Pop(1);
                return p;
            }
        }

        /// <summary>The value at key as C# (see LuaScriptMgr.GetVarObject); nil gives null.</summary>
        public object this[string key]
        {
            get
            {
                KLua l = mgr.MainState;
                int top = PushField(l, key);
                object o = LuaScriptMgr.GetVarObject(l.Handle, -1);
                l.SetTop(top);
                return o;
            }
        }

        public int getIntSelfField(string key)
        {
            return (int)getInt64SelfField(key);
        }

        public uint getUIntSelfField(string key)
        {
            return unchecked((uint)getInt64SelfField(key));
        }

        public long getInt64SelfField(string key)
        {
            KLua l = mgr.MainState;
            int top = PushField(l, key);
            long n = l.IsInteger(-1) ? l.ToInteger(-1) : (long)l.ToNumber(-1);
            l.SetTop(top);
            return n;
        }

        public float getFloatSelfField(string key)
        {
            KLua l = mgr.MainState;
            int top = PushField(l, key);
            float f = (float)l.ToNumber(-1);
            l.SetTop(top);
            return f;
        }

        /// <summary>The string (or number as text) at key; null when absent.</summary>
        public string getStringSelfField(string key)
        {
            KLua l = mgr.MainState;
            int top = PushField(l, key);
            string s = l.IsStringOrNumber(-1) ? l.ToString(-1, false) : null;
            l.SetTop(top);
            return s;
        }

        /// <summary>The table's values (rows), ordered by key when the keys are numbers.</summary>
        public List<object> ListValues
        {
            get
            {
                KLua l = mgr.MainState;
                int top = l.GetTop();
                Push(l);
                var keys = new List<double>();
                var values = new List<object>();
                bool numeric = true;
                l.PushNil();
                while (l.Next(top + 1))
                {
                    if (l.Type(-2) == KLuaType.Number)
                        keys.Add(l.ToNumber(-2));
                    else
                        numeric = false;
                    values.Add(LuaScriptMgr.GetVarObject(l.Handle, -1));
                    l.Pop(1);
                }
                l.SetTop(top);
                if (numeric)
                {
                    object[] sorted = values.ToArray();
                    Array.Sort(keys.ToArray(), sorted);
                    return new List<object>(sorted);
                }
                return values;
            }
        }

        /// <summary>Sets t[key] = value (a raw write), value as PushVarObject gives it.</summary>
        public object this[int key]
        {
            set
            {
                KLua l = mgr.MainState;
                int top = l.GetTop();
                Push(l);
                LuaScriptMgr.PushVarObject(l.Handle, value);
                l.RawSetInteger(top + 1, key);
                l.SetTop(top);
            }
        }

        /// <summary>Pushes t[key]: a raw read, or under pcall when a metatable may run; returns the old top.</summary>
        int PushField(KLua l, string key)
        {
            int top = l.GetTop();
            Push(l);
            l.PushString(key);
            if (l.RawGet(-2) == KLuaType.Nil && l.GetMetaTable(-2))
            {
                l.SetTop(top);
                mgr.PushBridgeGet(l);
                Push(l);
                l.PushString(key);
                if (l.PCall(2, 1, 0) != KeraLua.LuaStatus.OK)
                    throw mgr.PopError(top);
            }
            return top;
        }
    }
}
