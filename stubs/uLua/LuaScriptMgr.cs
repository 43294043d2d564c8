// Stand-in for the uLua bridge that Unity games ship as source (LuaScriptMgr): the running Lua VM (KeraLua, Lua 5.4) and its object handles.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LuaInterface;
using KLua = KeraLua.Lua;
using KLuaFunction = KeraLua.LuaFunction;
using KeraLua_Registry = KeraLua.LuaRegistry;

/// <summary>
/// Start: <c>new LuaScriptMgr()</c> (it becomes <see cref="Instance"/>), register wraps with
/// <c>XxxWrap.Register(mgr.L)</c>, then <see cref="DoFile"/> (relative to
/// <c>&lt;Application.dataPath&gt;/lua/</c>) or <see cref="DoString"/>; call Lua by dotted name with
/// <c>CallLuaFunction*</c>. <see cref="Destroy"/> closes the VM.
/// </summary>
public partial class LuaScriptMgr
{
    public static LuaScriptMgr Instance { get; private set; }

    /// <summary>
    /// Binds a wrap the first time Lua reads a name that is not registered yet, or an object of that type (or a subtype) goes to Lua; called with the bind
    /// key (dotted name with '.' as '_', and also without "System." or "UnityEngine." for their types).
    /// Each new LuaScriptMgr sets it to <c>LuaBinder.Bind</c>. A namespace Lua reaches becomes a table that binds the names under it.
    /// </summary>
    public static Action<IntPtr, string> Binder;

    static readonly ConcurrentDictionary<IntPtr, LuaScriptMgr> byState = new ConcurrentDictionary<IntPtr, LuaScriptMgr>();
    [ThreadStatic] static string currentFunction;

    const int Registry = (int)KeraLua_Registry.Index;

    readonly KLua lua;
    // Every delegate handed to native code, kept alive as long as the VM.
    readonly List<object> rooted = new List<object>();
    // Object handles: a userdata holds an index into objects.
    readonly List<object> objects = new List<object> { null };
    readonly Stack<int> freeIds = new Stack<int>();
    readonly Dictionary<object, int> ids = new Dictionary<object, int>(new HandleComparer());
    readonly Dictionary<Type, int> metaRefs = new Dictionary<Type, int>();
    readonly HashSet<Type> boundTypes = new HashSet<Type>();
    readonly ConcurrentQueue<int> pendingUnrefs = new ConcurrentQueue<int>();
    readonly List<IScriptRefCounted> releasedRefCounted = new List<IScriptRefCounted>();
    int bridgeRef, wrapRef, cacheRef, tracebackRef;
    KLuaFunction gcFunction;

    const string BridgeLua = @"
local getmetatable, rawget, rawset, type, error, tostring = getmetatable, rawget, rawset, type, error, tostring
local bridge = {}
local function check(ok, ...)
  if ok then return ... end
  error((...), 0)
end
function bridge.wrap(f) return function(...) return check(f(...)) end end
function bridge.index(t, k)
  local mt = getmetatable(t)
  local m = mt
  while m ~= nil do
    local v = rawget(m, k)
    if v ~= nil then
      if type(v) == 'table' then return v[1](t) end
      return v
    end
    m = getmetatable(m)
  end
  -- A class table asks the binder for the names under it (nested types).
  if type(t) == 'table' and rawget(mt, '__fullname') then return bridge.nsindex(t, k) end
  return nil
end
function bridge.newindex(t, k, v)
  local mt = getmetatable(t)
  while mt ~= nil do
    local f = rawget(mt, k)
    if f ~= nil then
      if type(f) == 'table' and f[2] ~= nil then f[2](t, k, v) return end
      error('field or property ' .. tostring(k) .. ' is read-only', 2)
    end
    mt = getmetatable(mt)
  end
  if type(t) == 'table' then rawset(t, k, v) return end
  error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
function bridge.nsindex(t, k)
  if type(k) ~= 'string' then return nil end
  local prefix = rawget(getmetatable(t), '__fullname')
  bridge.bind(prefix and (prefix .. '.' .. k) or k)
  return rawget(t, k)
end
function bridge.get(t, k) return t[k] end
function bridge.call(name, ...)
  local f = _G
  for part in string.gmatch(name, '[^%.]+') do
    if f == nil then return end
    f = f[part]
  end
  if f == nil then return end
  return f(...)
end
setmetatable(_G, { __index = bridge.nsindex })
return bridge
";

    public LuaScriptMgr()
    {
        lua = new KLua(true);
        lua.Encoding = System.Text.Encoding.UTF8;
        byState[lua.Handle] = this;

        gcFunction = CollectHandle;
        rooted.Add(gcFunction);

        if (lua.LoadString(BridgeLua, "bridge") != KeraLua.LuaStatus.OK || lua.PCall(0, 1, 0) != KeraLua.LuaStatus.OK)
            throw new LuaScriptException(lua.ToString(-1, false));
        lua.PushString("wrap");
        lua.RawGet(-2);
        wrapRef = lua.Ref(KeraLua_Registry.Index);
        lua.PushString("bind");
        PushFunction(lua, BindName, "bind");
        lua.RawSet(-3);
        bridgeRef = lua.Ref(KeraLua_Registry.Index);

        lua.NewTable();
        lua.NewTable();
        lua.PushString("v");
        lua.SetField(-2, "__mode");
        lua.SetMetaTable(-2);
        cacheRef = lua.Ref(KeraLua_Registry.Index);

        lua.GetGlobal("debug");
        lua.GetField(-1, "traceback");
        tracebackRef = lua.Ref(KeraLua_Registry.Index);
        lua.Pop(1);

        string luaDir = Path.Combine(UnityEngine.Application.dataPath, "lua").Replace('\\', '/');
        lua.GetGlobal("package");
        lua.PushString(luaDir + "/?.lua;" + luaDir + "/?/init.lua;");
        lua.GetField(-2, "path");
        lua.Concat(2);
        lua.SetField(-2, "path");
        lua.Pop(1);

        Instance = this;
        // A new VM has nothing bound yet.
        LuaBinder.wrapList.Clear();
        Binder = LuaBinder.Bind;
    }

    /// <summary>The main Lua state, for the wraps' Register(L).</summary>
    public IntPtr L
    {
        get { return lua.Handle; }
    }

    public void Destroy()
    {
        if (Instance == this)
            Instance = null;
        LuaScriptMgr removed;
        byState.TryRemove(lua.Handle, out removed);
        lua.Close();
        rooted.Clear();
        objects.Clear();
        ids.Clear();
    }

    /// <summary>Runs a file of <c>&lt;Application.dataPath&gt;/lua/</c> (or an absolute path); returns what it returned.</summary>
    public object[] DoFile(string fileName)
    {
        string path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(UnityEngine.Application.dataPath, "lua", fileName);
        DrainUnrefs();
        int top = lua.GetTop();
        PushTraceback(lua);
        if (lua.LoadFile(path) != KeraLua.LuaStatus.OK)
            throw PopError(top);
        return PCallResults(top, 0);
    }

    /// <summary>Runs a string of Lua; returns what it returned.</summary>
    public object[] DoString(string chunk, string chunkName = "chunk")
    {
        DrainUnrefs();
        int top = lua.GetTop();
        PushTraceback(lua);
        if (lua.LoadString(chunk, chunkName) != KeraLua.LuaStatus.OK)
            throw PopError(top);
        return PCallResults(top, 0);
    }

    /// <summary>Calls the Lua function at a dotted global path; no results if nothing is there.</summary>
    public object[] CallLuaFunction(string name, params object[] args)
    {
        DrainUnrefs();
        int top = lua.GetTop();
        PushTraceback(lua);
        lua.RawGetInteger(KeraLua_Registry.Index, bridgeRef);
        lua.GetField(-1, "call");
        lua.Remove(-2);
        lua.PushString(name);
        if (args != null)
        {
            foreach (object a in args)
                PushVarObject(lua.Handle, a);
        }
        return PCallResults(top, args == null ? 1 : args.Length + 1);
    }

    public object CallLuaFunction_Object_String(string name, string a)
    {
        return First(CallLuaFunction(name, a));
    }

    public object CallLuaFunction_Object_String_Int(string name, string a, int b)
    {
        return First(CallLuaFunction(name, a, b));
    }

    public object CallLuaFunction_Object_String_String(string name, string a, string b)
    {
        return First(CallLuaFunction(name, a, b));
    }

    public void CallLuaFunction_Void(string name)
    {
        CallLuaFunction(name);
    }

    public void CallLuaFunction_Void_Object(string name, object a)
    {
        CallLuaFunction(name, a);
    }

    public bool CallLuaFunction_Bool_Int(string name, int a)
    {
        return First(CallLuaFunction(name, a)) is bool b && b;
    }

    /// <summary>A full Lua collection; objects only Lua held lose their handles.</summary>
    public void LuaGC()
    {
        DrainUnrefs();
        lua.GarbageCollector(KeraLua.LuaGC.Collect, 0);
    }

    /// <summary>Collects Lua garbage, then lets every ref-counted object whose last Lua handle died clean up if unretained.</summary>
    public void RefCountedGC()
    {
        LuaGC();
        IScriptRefCounted[] released = releasedRefCounted.ToArray();
        releasedRefCounted.Clear();
        foreach (IScriptRefCounted r in released)
        {
            if (!ids.ContainsKey(r))
                r.CheckCleanUp();
        }
    }

    static object First(object[] results)
    {
        return results != null && results.Length > 0 ? results[0] : null;
    }

    // ---- internals shared by the static helpers, LuaTable and LuaFunction ----

    internal static LuaScriptMgr FromState(IntPtr L)
    {
        KLua l = KLua.FromIntPtr(L);
        LuaScriptMgr mgr;
        if (l != null && byState.TryGetValue(l.MainThread.Handle, out mgr))
            return mgr;
        throw new LuaScriptException("no LuaScriptMgr runs this Lua state");
    }

    internal KLua MainState
    {
        get { return lua; }
    }

    internal void PushTraceback(KLua l)
    {
        l.RawGetInteger(KeraLua_Registry.Index, tracebackRef);
    }

    /// <summary>Calls the function above the traceback at top+1 with nArgs; returns its results and restores the stack.</summary>
    internal object[] PCallResults(int top, int nArgs)
    {
        if (lua.PCall(nArgs, -1, top + 1) != KeraLua.LuaStatus.OK)
            throw PopError(top);
        object[] results = new object[lua.GetTop() - top - 1];
        for (int i = 0; i < results.Length; i++)
            results[i] = GetVarObject(lua.Handle, top + 2 + i);
        lua.SetTop(top);
        return results;
    }

    internal LuaScriptException PopError(int top)
    {
        string msg = lua.ToString(-1, false) ?? "error object is not a string";
        lua.SetTop(top);
        return new LuaScriptException(msg);
    }

    internal int Ref(KLua l, int idx)
    {
        DrainUnrefs();
        l.PushCopy(idx);
        return l.Ref(KeraLua_Registry.Index);
    }

    internal void QueueUnref(int reference)
    {
        pendingUnrefs.Enqueue(reference);
    }

    void DrainUnrefs()
    {
        int r;
        while (pendingUnrefs.TryDequeue(out r))
            lua.Unref(KeraLua_Registry.Index, r);
    }

    /// <summary>
    /// Pushes a Lua closure around f: a C# trampoline catches every exception (luaL_error's too) and
    /// returns it as (false, message); the Lua side raises it, so no Lua error crosses managed frames.
    /// </summary>
    internal void PushFunction(KLua l, LuaCSFunction f, string name)
    {
        KLuaFunction trampoline = state => Invoke(state, f, name);
        rooted.Add(trampoline);
        l.RawGetInteger(KeraLua_Registry.Index, wrapRef);
        l.PushCFunction(trampoline);
        l.Call(1, 1);
    }

    static int Invoke(IntPtr state, LuaCSFunction f, string name)
    {
        KLua l = KLua.FromIntPtr(state);
        string previous = currentFunction;
        currentFunction = name;
        try
        {
            int n = f(state);
            l.PushBoolean(true);
            l.Rotate(-(n + 1), 1);
            return n + 1;
        }
        catch (Exception e)
        {
            l.SetTop(0);
            l.PushBoolean(false);
            l.PushString(e is LuaScriptException ? e.Message : e.GetType().Name + ": " + e.Message);
            return 2;
        }
        finally
        {
            currentFunction = previous;
        }
    }

    static int BindName(IntPtr L)
    {
        string name = KLua.FromIntPtr(L).ToString(1, false);
        if (name != null)
            BindKeys(L, name);
        // A namespace (Water, UnityEngine.UI, ...), or an outer class with no wrap of a nested type that has one
        // (EventManager of EventManager.ListenerEntry), becomes a table that binds the names under it.
        if (name != null && PathNames.Contains(name))
        {
            KLua l = KLua.FromIntPtr(L);
            FromState(L).PushPathTable(l, name);
            l.Pop(1);
        }
        return 0;
    }

    /// <summary>Has the Binder bind the wraps of a dotted name under each of its keys.</summary>
    static void BindKeys(IntPtr L, string name)
    {
        Action<IntPtr, string> binder = Binder;
        if (binder == null)
            return;
        binder(L, name.Replace('.', '_'));
        // System's and UnityEngine's types are bound by their bare names (DayOfWeekWrap, GameObjectWrap, IEnumeratorWrap), System.String by its C# name (stringWrap).
        foreach (string root in new[] { "System.", "System.Collections.", "UnityEngine." })
        {
            if (name.StartsWith(root, StringComparison.Ordinal))
                binder(L, name.Substring(root.Length).Replace('.', '_'));
        }
        if (name == "System.String")
            binder(L, "string");
    }

    static HashSet<string> pathNames;

    /// <summary>The namespaces, and the outer classes of nested types that have a wrap (bind key + "Wrap").</summary>
    static HashSet<string> PathNames
    {
        get
        {
            if (pathNames == null)
            {
                HashSet<string> set = new HashSet<string>();
                foreach (System.Reflection.Assembly a in new[] { typeof(object).Assembly, typeof(LuaScriptMgr).Assembly, typeof(UnityEngine.Object).Assembly })
                {
                    foreach (Type t in a.GetTypes())
                    {
                        for (string ns = t.Namespace; !string.IsNullOrEmpty(ns); ns = ns.Contains(".") ? ns.Substring(0, ns.LastIndexOf('.')) : null)
                            set.Add(ns);
                        if (t.DeclaringType != null && typeof(LuaScriptMgr).Assembly.GetType(t.FullName.Replace('.', '_').Replace('+', '_') + "Wrap") != null)
                            set.Add(t.DeclaringType.FullName.Replace('+', '.'));
                    }
                }
                pathNames = set;
            }
            return pathNames;
        }
    }

    // ---- object handles ----

    /// <summary>Pushes a userdata handle for o with the metatable of its type or nearest registered base.
    /// With cache, one object (or one enum value) always gets the same userdata while Lua holds it.</summary>
    internal void PushHandle(KLua l, object o, bool cache)
    {
        int id;
        if (cache && ids.TryGetValue(o, out id))
        {
            l.RawGetInteger(KeraLua_Registry.Index, cacheRef);
            if (l.RawGetInteger(-1, id) == KeraLua.LuaType.UserData)
            {
                l.Remove(-2);
                return;
            }
            l.Pop(2);
        }
        if (freeIds.Count > 0)
        {
            id = freeIds.Pop();
            objects[id] = o;
        }
        else
        {
            id = objects.Count;
            objects.Add(o);
        }
        IntPtr block = l.NewUserData(sizeof(int));
        Marshal.WriteInt32(block, id);
        PushMetaFor(l, o.GetType());
        l.SetMetaTable(-2);
        if (cache)
        {
            ids[o] = id;
            l.RawGetInteger(KeraLua_Registry.Index, cacheRef);
            l.PushCopy(-2);
            l.RawSetInteger(-2, id);
            l.Pop(1);
        }
    }

    /// <summary>The object behind a handle at idx, or null for anything else.</summary>
    internal object HandleObject(KLua l, int idx)
    {
        if (l.Type(idx) != KeraLua.LuaType.UserData)
            return null;
        if (l.GetMetaField(idx, "__bridge") == KeraLua.LuaType.Nil)
            return null;
        l.Pop(1);
        int id = Marshal.ReadInt32(l.ToUserData(idx));
        return id > 0 && id < objects.Count ? objects[id] : null;
    }

    int CollectHandle(IntPtr state)
    {
        KLua l = KLua.FromIntPtr(state);
        if (l.Type(1) != KeraLua.LuaType.UserData)
            return 0;
        int id = Marshal.ReadInt32(l.ToUserData(1));
        if (id <= 0 || id >= objects.Count || objects[id] == null)
            return 0;
        object o = objects[id];
        objects[id] = null;
        freeIds.Push(id);
        int current;
        if (ids.TryGetValue(o, out current) && current == id)
        {
            ids.Remove(o);
            if (o is IScriptRefCounted r)
                releasedRefCounted.Add(r);
        }
        return 0;
    }

    /// <summary>Pushes the metatable of t, creating an empty one (filled when t is registered).</summary>
    internal void PushMeta(KLua l, Type t)
    {
        int r;
        if (metaRefs.TryGetValue(t, out r))
        {
            l.RawGetInteger(KeraLua_Registry.Index, r);
            return;
        }
        l.NewTable();
        l.RawGetInteger(KeraLua_Registry.Index, bridgeRef);
        l.GetField(-1, "index");
        l.SetField(-3, "__index");
        l.GetField(-1, "newindex");
        l.SetField(-3, "__newindex");
        l.Pop(1);
        l.PushCFunction(gcFunction);
        l.SetField(-2, "__gc");
        l.PushBoolean(true);
        l.SetField(-2, "__bridge");
        Type named = t;
        PushFunction(l, state =>
        {
            KLua s = KLua.FromIntPtr(state);
            object o = HandleObject(s, 1);
            s.PushString(o != null ? o.ToString() : named.FullName);
            return 1;
        }, "__tostring");
        l.SetField(-2, "__tostring");
        l.PushCopy(-1);
        metaRefs[t] = l.Ref(KeraLua_Registry.Index);
    }

    void PushMetaFor(KLua l, Type t)
    {
        // The type and its bases are bound first, so an object returned before Lua named its class has its members.
        for (Type b = t; b != null && boundTypes.Add(b); b = b.BaseType)
            BindKeys(l.Handle, b.FullName.Replace('+', '.'));
        for (Type b = t; b != null; b = b.BaseType)
        {
            if (metaRefs.ContainsKey(b))
            {
                PushMeta(l, b);
                return;
            }
        }
        PushMeta(l, typeof(object));
    }

    /// <summary>Pushes the table at a dotted global path, creating the missing parts (namespaces get the binder hook).</summary>
    internal void PushPathTable(KLua l, string path)
    {
        l.PushGlobalTable();
        string[] parts = path.Split('.');
        string prefix = null;
        for (int i = 0; i < parts.Length; i++)
        {
            prefix = prefix == null ? parts[i] : prefix + "." + parts[i];
            l.PushString(parts[i]);
            if (l.RawGet(-2) != KeraLua.LuaType.Table)
            {
                l.Pop(1);
                l.NewTable();
                // Namespaces (and static tables) ask the Binder for names they lack; a class gets its type's metatable instead.
                l.NewTable();
                l.PushString(prefix);
                l.SetField(-2, "__fullname");
                l.RawGetInteger(KeraLua_Registry.Index, bridgeRef);
                l.GetField(-1, "nsindex");
                l.SetField(-3, "__index");
                l.Pop(1);
                l.SetMetaTable(-2);
                l.PushString(parts[i]);
                l.PushCopy(-2);
                l.RawSet(-4);
            }
            l.Remove(-2);
        }
    }

    /// <summary>Pushes bridge.get, for reads that may run metamethods (only ever called under pcall).</summary>
    internal void PushBridgeGet(KLua l)
    {
        l.RawGetInteger(KeraLua_Registry.Index, bridgeRef);
        l.GetField(-1, "get");
        l.Remove(-2);
    }

    sealed class HandleComparer : IEqualityComparer<object>
    {
        public new bool Equals(object x, object y)
        {
            return x is Enum ? x.Equals(y) : ReferenceEquals(x, y);
        }

        public int GetHashCode(object o)
        {
            return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
        }
    }
}
