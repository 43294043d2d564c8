// Stand-in for the uLua bridge that Unity games ship as source (LuaScriptMgr): RegisterLib and the Push/Get/Check helpers the wraps call.
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using KLua = KeraLua.Lua;
using KLuaType = KeraLua.LuaType;

public partial class LuaScriptMgr
{
    // ---- registration ----

    /// <summary>A class: its table at the dotted name, methods (and metamethods such as __eq), fields, base type.</summary>
    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        LuaScriptMgr mgr = FromState(L);
        KLua l = KLua.FromIntPtr(L);
        int top = l.GetTop();
        mgr.PushMeta(l, t);
        // A type that names itself as its base (System.Object) gets no self-metatable: the index walk would never end.
        if (baseType != null && baseType != t)
        {
            mgr.PushMeta(l, baseType);
            l.SetMetaTable(-2);
        }
        foreach (LuaMethod m in regs)
        {
            l.PushString(m.name);
            mgr.PushFunction(l, m.func, m.name);
            l.RawSet(-3);
        }
        if (fields != null)
        {
            foreach (LuaField f in fields)
                mgr.SetField(l, f.name, f.getter, f.setter);
        }
        mgr.SetClassTable(l, libName);
        l.SetTop(top);
    }

    /// <summary>An enum: its values are read-only fields of the table at the dotted name; IntToEnum is a function.</summary>
    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] enums)
    {
        LuaScriptMgr mgr = FromState(L);
        KLua l = KLua.FromIntPtr(L);
        int top = l.GetTop();
        mgr.PushMeta(l, t);
        foreach (LuaMethod m in enums)
        {
            if (m.name == "IntToEnum")
            {
                l.PushString(m.name);
                mgr.PushFunction(l, m.func, m.name);
                l.RawSet(-3);
            }
            else
            {
                mgr.SetField(l, m.name, m.func, null);
            }
        }
        mgr.SetClassTable(l, libName);
        l.SetTop(top);
    }

    /// <summary>A table of static functions at the dotted name.</summary>
    public static void RegisterLib(IntPtr L, string libName, LuaMethod[] regs)
    {
        LuaScriptMgr mgr = FromState(L);
        KLua l = KLua.FromIntPtr(L);
        int top = l.GetTop();
        mgr.PushPathTable(l, libName);
        foreach (LuaMethod m in regs)
        {
            l.PushString(m.name);
            mgr.PushFunction(l, m.func, m.name);
            l.RawSet(-3);
        }
        l.SetTop(top);
    }

    /// <summary>Gives the table at libName the metatable on top, which keeps libName so the table can bind the names under it.</summary>
    void SetClassTable(KLua l, string libName)
    {
        l.PushString("__fullname");
        l.PushString(libName);
        l.RawSet(-3);
        PushPathTable(l, libName);
        l.PushCopy(-2);
        l.SetMetaTable(-2);
    }

    void SetField(KLua l, string name, LuaCSFunction getter, LuaCSFunction setter)
    {
        l.PushString(name);
        l.CreateTable(2, 0);
        PushFunction(l, getter, name);
        l.RawSetInteger(-2, 1);
        if (setter != null)
        {
            PushFunction(l, setter, name);
            l.RawSetInteger(-2, 2);
        }
        l.RawSet(-3);
    }

    // ---- argument checks ----

    public static void CheckArgsCount(IntPtr L, int count)
    {
        int c = LuaDLL.lua_gettop(L);
        if (c != count)
            LuaDLL.luaL_error(L, string.Format("no overload for method '{0}' takes '{1}' arguments", currentFunction, c));
    }

    /// <summary>Whether the Lua values from begin on fit the given types.</summary>
    public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
    {
        KLua l = KLua.FromIntPtr(L);
        for (int i = 0; i < types.Length; i++)
        {
            if (!CheckType(l, types[i], begin + i))
                return false;
        }
        return true;
    }

    static bool CheckType(KLua l, Type t, int idx)
    {
        if (t == typeof(object))
            return true;
        switch (l.Type(idx))
        {
            case KLuaType.None:
            case KLuaType.Nil:
                return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
            case KLuaType.Number:
                return (t.IsPrimitive && t != typeof(bool)) || t.IsEnum;
            case KLuaType.String:
                return t == typeof(string) || t == typeof(LuaStringBuffer);
            case KLuaType.Boolean:
                return t == typeof(bool);
            case KLuaType.Table:
                return t == typeof(LuaTable) || t.IsArray || t == typeof(UnityEngine.Vector2) || t == typeof(UnityEngine.Vector3) || t == typeof(UnityEngine.Vector4);
            case KLuaType.Function:
                return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
            case KLuaType.UserData:
                object o = FromState(l.Handle).HandleObject(l, idx);
                return o != null && t.IsInstanceOfType(o);
        }
        return false;
    }

    // ---- reading Lua values ----

    /// <summary>The C# object behind a handle; null for nil, tables and anything else.</summary>
    public static object GetLuaObject(IntPtr L, int idx)
    {
        return FromState(L).HandleObject(KLua.FromIntPtr(L), idx);
    }

    /// <summary>Any Lua value as C#: nil null, number double, string, bool, LuaTable, LuaFunction, or the handle's object.</summary>
    public static object GetVarObject(IntPtr L, int idx)
    {
        KLua l = KLua.FromIntPtr(L);
        switch (l.Type(idx))
        {
            case KLuaType.Number:
                return l.ToNumber(idx);
            case KLuaType.String:
                return l.ToString(idx, false);
            case KLuaType.Boolean:
                return l.ToBoolean(idx);
            case KLuaType.Table:
                return GetLuaTable(L, idx);
            case KLuaType.Function:
                return ToLuaFunction(L, idx);
            case KLuaType.UserData:
                return GetLuaObject(L, idx);
        }
        return null;
    }

    public static object GetNetObject(IntPtr L, int idx, Type t)
    {
        object o = GetVarObject(L, idx);
        if (o == null || t.IsInstanceOfType(o))
            return o;
        if (t.IsEnum && o is double d)
            return Enum.ToObject(t, (long)d);
        LuaDLL.luaL_error(L, string.Format("arg {0} type mismatch, expect {1}, got {2}", idx, t.Name, o.GetType().Name));
        return null;
    }

    /// <summary>The receiver of an instance member; a Lua error names the type when there is none.</summary>
    public static object GetNetObjectSelf(IntPtr L, int idx, string typeName)
    {
        object o = GetLuaObject(L, idx);
        if (o == null)
            LuaDLL.luaL_error(L, string.Format("object {0} is nil", typeName));
        return o;
    }

    public static UnityEngine.Object GetUnityObject(IntPtr L, int idx, Type t)
    {
        if (KLua.FromIntPtr(L).IsNoneOrNil(idx))
            return null;
        UnityEngine.Object o = GetLuaObject(L, idx) as UnityEngine.Object;
        if ((object)o == null)
            LuaDLL.luaL_error(L, string.Format("argument {0} is null", idx));
        // A destroyed object reaches the wrap as null, as Unity's == has it.
        if (o == null)
            return null;
        if (!t.IsInstanceOfType(o))
            LuaDLL.luaL_error(L, string.Format("arg {0} type mismatch, expect {1}, got {2}", idx, t.Name, o.GetType().Name));
        return o;
    }

    public static object GetUnityObjectSelf(IntPtr L, int idx, string typeName)
    {
        UnityEngine.Object o = GetLuaObject(L, idx) as UnityEngine.Object;
        if (o == null)
            LuaDLL.luaL_error(L, string.Format("{0} is null", typeName));
        return o;
    }

    public static double GetNumber(IntPtr L, int idx)
    {
        KLua l = KLua.FromIntPtr(L);
        if (!l.IsNumber(idx))
            LuaDLL.luaL_error(L, string.Format("bad argument #{0} (number expected, got {1})", idx, l.TypeName(idx)));
        return l.ToNumber(idx);
    }

    public static bool GetBoolean(IntPtr L, int idx)
    {
        return KLua.FromIntPtr(L).ToBoolean(idx);
    }

    /// <summary>A string argument (numbers convert); nil gives null.</summary>
    public static string GetString(IntPtr L, int idx)
    {
        KLua l = KLua.FromIntPtr(L);
        if (l.IsNoneOrNil(idx))
            return null;
        if (!l.IsStringOrNumber(idx))
            LuaDLL.luaL_error(L, string.Format("bad argument #{0} (string expected, got {1})", idx, l.TypeName(idx)));
        return ToLuaText(l, idx);
    }

    /// <summary>Any value as text: strings and numbers as Lua writes them, objects by ToString; nil gives null.</summary>
    public static string GetLuaString(IntPtr L, int idx)
    {
        KLua l = KLua.FromIntPtr(L);
        switch (l.Type(idx))
        {
            case KLuaType.None:
            case KLuaType.Nil:
                return null;
            case KLuaType.String:
            case KLuaType.Number:
                return ToLuaText(l, idx);
            case KLuaType.Boolean:
                return l.ToBoolean(idx) ? "true" : "false";
            case KLuaType.UserData:
                object o = GetLuaObject(L, idx);
                return o != null ? o.ToString() : "userdata";
        }
        return l.TypeName(idx);
    }

    static string ToLuaText(KLua l, int idx)
    {
        l.PushCopy(idx);
        string s = l.ToString(-1, false);
        l.Pop(1);
        return s;
    }

    public static LuaStringBuffer GetStringBuffer(IntPtr L, int idx)
    {
        KLua l = KLua.FromIntPtr(L);
        if (l.IsNoneOrNil(idx))
            return null;
        if (l.Type(idx) == KLuaType.String)
            return new LuaStringBuffer(l.ToBuffer(idx, false));
        LuaStringBuffer b = GetLuaObject(L, idx) as LuaStringBuffer;
        if (b == null)
            LuaDLL.luaL_error(L, string.Format("bad argument #{0} (string expected, got {1})", idx, l.TypeName(idx)));
        return b;
    }

    /// <summary>A function argument; nil gives null.</summary>
    public static LuaFunction GetLuaFunction(IntPtr L, int idx)
    {
        KLua l = KLua.FromIntPtr(L);
        if (l.IsNoneOrNil(idx))
            return null;
        if (l.Type(idx) != KLuaType.Function)
            LuaDLL.luaL_error(L, string.Format("bad argument #{0} (function expected, got {1})", idx, l.TypeName(idx)));
        return ToLuaFunction(L, idx);
    }

    /// <summary>A reference to the function at idx (the caller checked it is one).</summary>
    public static LuaFunction ToLuaFunction(IntPtr L, int idx)
    {
        LuaScriptMgr mgr = FromState(L);
        return new LuaFunction(mgr.Ref(KLua.FromIntPtr(L), idx), mgr);
    }

    /// <summary>A table argument; nil gives null.</summary>
    public static LuaTable GetLuaTable(IntPtr L, int idx)
    {
        KLua l = KLua.FromIntPtr(L);
        if (l.IsNoneOrNil(idx))
            return null;
        if (l.Type(idx) != KLuaType.Table)
            LuaDLL.luaL_error(L, string.Format("bad argument #{0} (table expected, got {1})", idx, l.TypeName(idx)));
        LuaScriptMgr mgr = FromState(L);
        return new LuaTable(mgr.Ref(l, idx), mgr);
    }

    public static Type GetTypeObject(IntPtr L, int idx)
    {
        object o = GetLuaObject(L, idx);
        Type t = o as Type;
        if (t == null && !KLua.FromIntPtr(L).IsNoneOrNil(idx))
            LuaDLL.luaL_error(L, string.Format("bad argument #{0} (Type expected)", idx));
        return t;
    }

    public static UnityEngine.Vector2 GetVector2(IntPtr L, int idx)
    {
        object o = GetLuaObject(L, idx);
        if (o is UnityEngine.Vector2 v)
            return v;
        KLua l = KLua.FromIntPtr(L);
        return new UnityEngine.Vector2(TableNumber(l, idx, "x"), TableNumber(l, idx, "y"));
    }

    public static UnityEngine.Vector3 GetVector3(IntPtr L, int idx)
    {
        object o = GetLuaObject(L, idx);
        if (o is UnityEngine.Vector3 v)
            return v;
        KLua l = KLua.FromIntPtr(L);
        return new UnityEngine.Vector3(TableNumber(l, idx, "x"), TableNumber(l, idx, "y"), TableNumber(l, idx, "z"));
    }

    public static UnityEngine.Vector4 GetVector4(IntPtr L, int idx)
    {
        object o = GetLuaObject(L, idx);
        if (o is UnityEngine.Vector4 v)
            return v;
        KLua l = KLua.FromIntPtr(L);
        return new UnityEngine.Vector4(TableNumber(l, idx, "x"), TableNumber(l, idx, "y"), TableNumber(l, idx, "z"), TableNumber(l, idx, "w"));
    }

    static float TableNumber(KLua l, int idx, string key)
    {
        if (l.Type(idx) != KLuaType.Table)
            LuaDLL.luaL_error(l.Handle, string.Format("bad argument #{0} (vector table expected, got {1})", idx, l.TypeName(idx)));
        l.PushString(key);
        l.RawGet(idx < 0 ? idx - 1 : idx);
        float f = (float)l.ToNumber(-1);
        l.Pop(1);
        return f;
    }

    /// <summary>A numeric array from a Lua sequence (or a string, for bytes); nil gives null.</summary>
    public static T[] GetArrayNumber<T>(IntPtr L, int idx)
    {
        KLua l = KLua.FromIntPtr(L);
        if (l.IsNoneOrNil(idx))
            return null;
        if (typeof(T) == typeof(byte) && l.Type(idx) == KLuaType.String)
            return (T[])(object)l.ToBuffer(idx, false);
        if (l.Type(idx) == KLuaType.Table)
        {
            int abs = l.AbsIndex(idx);
            T[] array = new T[l.RawLen(abs)];
            for (int i = 0; i < array.Length; i++)
            {
                l.RawGetInteger(abs, i + 1);
                array[i] = (T)Convert.ChangeType(l.ToNumber(-1), typeof(T));
                l.Pop(1);
            }
            return array;
        }
        T[] held = GetLuaObject(L, idx) as T[];
        if (held == null)
            LuaDLL.luaL_error(L, string.Format("bad argument #{0} ({1}[] expected, got {2})", idx, typeof(T).Name, l.TypeName(idx)));
        return held;
    }

    /// <summary>An object array from a Lua sequence of handles; nil gives null.</summary>
    public static T[] GetArrayObject<T>(IntPtr L, int idx)
    {
        KLua l = KLua.FromIntPtr(L);
        if (l.IsNoneOrNil(idx))
            return null;
        if (l.Type(idx) == KLuaType.Table)
        {
            int abs = l.AbsIndex(idx);
            T[] array = new T[l.RawLen(abs)];
            for (int i = 0; i < array.Length; i++)
            {
                l.RawGetInteger(abs, i + 1);
                array[i] = (T)GetNetObject(L, -1, typeof(T));
                l.Pop(1);
            }
            return array;
        }
        T[] held = GetLuaObject(L, idx) as T[];
        if (held == null)
            LuaDLL.luaL_error(L, string.Format("bad argument #{0} ({1}[] expected, got {2})", idx, typeof(T).Name, l.TypeName(idx)));
        return held;
    }

    /// <summary>The count values from begin on, for a params argument.</summary>
    public static object[] GetParamsObject(IntPtr L, int begin, int count)
    {
        object[] list = new object[Math.Max(count, 0)];
        for (int i = 0; i < list.Length; i++)
            list[i] = GetVarObject(L, begin + i);
        return list;
    }

    public static T[] GetParamsObject<T>(IntPtr L, int begin, int count)
    {
        T[] list = new T[Math.Max(count, 0)];
        for (int i = 0; i < list.Length; i++)
            list[i] = (T)GetNetObject(L, begin + i, typeof(T));
        return list;
    }

    // ---- pushing C# values ----

    public static void Push(IntPtr L, object o)
    {
        PushVarObject(L, o);
    }

    public static void Push(IntPtr L, string s)
    {
        KLua l = KLua.FromIntPtr(L);
        if (s == null)
            l.PushNil();
        else
            l.PushString(s);
    }

    public static void Push(IntPtr L, bool b)
    {
        KLua.FromIntPtr(L).PushBoolean(b);
    }

    public static void Push(IntPtr L, int n)
    {
        KLua.FromIntPtr(L).PushInteger(n);
    }

    public static void Push(IntPtr L, uint n)
    {
        KLua.FromIntPtr(L).PushInteger(n);
    }

    public static void Push(IntPtr L, long n)
    {
        // Kept as a 64-bit Lua integer; uLua's Lua 5.1 numbers are doubles, exact only up to 2^53.
        KLua.FromIntPtr(L).PushInteger(n);
    }

    public static void Push(IntPtr L, ulong n)
    {
        // Values above long.MaxValue wrap to negative integers; in uLua's Lua 5.1 every number is
        // a double, so such values stay positive, rounded.
        KLua.FromIntPtr(L).PushInteger(unchecked((long)n));
    }

    public static void Push(IntPtr L, float n)
    {
        // Lua 5.4 keeps a whole value such as 3f a float, which prints as 3.0; uLua's Lua 5.1
        // prints it as 3.
        KLua.FromIntPtr(L).PushNumber(n);
    }

    public static void Push(IntPtr L, double n)
    {
        KLua.FromIntPtr(L).PushNumber(n);
    }

    /// <summary>An enum value as a handle: one userdata per value, so == holds between equal values.</summary>
    public static void Push(IntPtr L, Enum e)
    {
        PushObject(L, e);
    }

    public static void Push(IntPtr L, Type t)
    {
        PushObject(L, t);
    }

    public static void Push(IntPtr L, Delegate d)
    {
        PushObject(L, d);
    }

    public static void Push(IntPtr L, IEnumerator e)
    {
        PushObject(L, e);
    }

    /// <summary>A Unity object as a handle; a destroyed one as nil.</summary>
    public static void Push(IntPtr L, UnityEngine.Object o)
    {
        if (o == null)
            KLua.FromIntPtr(L).PushNil();
        else
            PushObject(L, o);
    }

    /// <summary>Vectors cross as tables {x=, y=, ...}.</summary>
    public static void Push(IntPtr L, UnityEngine.Vector2 v)
    {
        // A bare table with no metatable; uLua builds vectors through its Lua-side Vector2 and
        // Vector3 classes, whose methods this table lacks.
        KLua l = KLua.FromIntPtr(L);
        l.CreateTable(0, 2);
        SetNumber(l, "x", v.x);
        SetNumber(l, "y", v.y);
    }

    public static void Push(IntPtr L, UnityEngine.Vector3 v)
    {
        KLua l = KLua.FromIntPtr(L);
        l.CreateTable(0, 3);
        SetNumber(l, "x", v.x);
        SetNumber(l, "y", v.y);
        SetNumber(l, "z", v.z);
    }

    static void SetNumber(KLua l, string key, double value)
    {
        l.PushString(key);
        l.PushNumber(value);
        l.RawSet(-3);
    }

    public static void Push(IntPtr L, LuaTable t)
    {
        KLua l = KLua.FromIntPtr(L);
        if (t == null)
            l.PushNil();
        else
            t.Push(l);
    }

    public static void Push(IntPtr L, LuaFunction f)
    {
        KLua l = KLua.FromIntPtr(L);
        if (f == null)
            l.PushNil();
        else
            f.Push(l);
    }

    /// <summary>The bytes as a Lua string.</summary>
    public static void Push(IntPtr L, LuaStringBuffer b)
    {
        KLua l = KLua.FromIntPtr(L);
        if (b == null || b.buffer == null)
            l.PushNil();
        else
            l.PushBuffer(b.buffer);
    }

    /// <summary>An array as a Lua sequence of its values.</summary>
    public static void PushArray(IntPtr L, Array a)
    {
        KLua l = KLua.FromIntPtr(L);
        if (a == null)
        {
            l.PushNil();
            return;
        }
        l.CreateTable(a.Length, 0);
        int i = 1;
        foreach (object o in a)
        {
            PushVarObject(L, o);
            l.RawSetInteger(-2, i++);
        }
    }

    /// <summary>A C# object as a handle (the same userdata for the same object); null as nil.</summary>
    public static void PushObject(IntPtr L, object o)
    {
        KLua l = KLua.FromIntPtr(L);
        if (o == null)
            l.PushNil();
        else
            FromState(L).PushHandle(l, o, true);
    }

    /// <summary>A boxed value type as a new handle of its type.</summary>
    public static void PushValue(IntPtr L, object o)
    {
        KLua l = KLua.FromIntPtr(L);
        if (o == null)
            l.PushNil();
        else
            FromState(L).PushHandle(l, o, false);
    }

    /// <summary>Any C# value by its runtime type: numbers, strings, bools, Lua references as themselves, the rest as handles.</summary>
    public static void PushVarObject(IntPtr L, object o)
    {
        KLua l = KLua.FromIntPtr(L);
        switch (o)
        {
            case null:
                l.PushNil();
                return;
            case string s:
                l.PushString(s);
                return;
            case bool b:
                l.PushBoolean(b);
                return;
            case int _:
            case uint _:
            case long _:
            case short _:
            case ushort _:
            case byte _:
            case sbyte _:
                l.PushInteger(Convert.ToInt64(o));
                return;
            case ulong u:
                l.PushInteger(unchecked((long)u));
                return;
            case float _:
            case double _:
            case decimal _:
                l.PushNumber(Convert.ToDouble(o));
                return;
            case LuaTable t:
                t.Push(l);
                return;
            case LuaFunction f:
                f.Push(l);
                return;
            case LuaStringBuffer sb:
                Push(L, sb);
                return;
            case UnityEngine.Object u:
                Push(L, u);
                return;
            case UnityEngine.Vector2 v2:
                Push(L, v2);
                return;
            case UnityEngine.Vector3 v3:
                Push(L, v3);
                return;
        }
        if (o.GetType().IsValueType && !o.GetType().IsEnum)
            PushValue(L, o);
        else
            PushObject(L, o);
    }
}
