/// <summary>
/// Exposes UnityEngine.UI.UIImageMultipleSprites to Lua scripts through LuaScriptMgr. Register
/// gathers four method callbacks and four field accessors and passes them to RegisterLib under the
/// class's full name, with Image given as the base type. Every callback follows one convention: it
/// reads its inputs from the Lua stack at L, with slot 1 holding the wrapped object, pushes any
/// result and returns how many values it pushed. Only sprites has both a getter and a setter;
/// gameObject, transform and RectTransform are registered with a null setter. The static classType
/// field is shared by GetClassType and is read on every call.
/// </summary>
public class UnityEngine_UI_UIImageMultipleSpritesWrap
{
    public UnityEngine_UI_UIImageMultipleSpritesWrap()
    {
    }

    public static void Register(System.IntPtr L)
    {
        // The string on each entry is the key Lua code uses; "__eq" is the Lua equality
        // metamethod, so comparing two wrapped values with == in Lua runs Lua_Eq.
        LuaMethod[] array = new LuaMethod[]
        {
            new LuaMethod("applySprite", new LuaInterface.LuaCSFunction(applySprite)),
            new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateUnityEngine_UI_UIImageMultipleSprites)),
            new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))
        };
        // Each field pairs a getter with an optional setter; passing null as the setter leaves
        // that name with no write callback.
        LuaField[] array2 = new LuaField[]
        {
            new LuaField("sprites", new LuaInterface.LuaCSFunction(get_sprites), new LuaInterface.LuaCSFunction(set_sprites)),
            new LuaField("gameObject", new LuaInterface.LuaCSFunction(get_gameObject), null),
            new LuaField("transform", new LuaInterface.LuaCSFunction(get_transform), null),
            new LuaField("RectTransform", new LuaInterface.LuaCSFunction(get_RectTransform), null)
        };
        LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.UIImageMultipleSprites", typeof(UnityEngine.UI.UIImageMultipleSprites), array, array2, typeof(UnityEngine.UI.Image));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateUnityEngine_UI_UIImageMultipleSprites(System.IntPtr L)
    {
        // New never builds an instance; it always raises a Lua error, so Lua code cannot create
        // this component through New.
        LuaInterface.LuaDLL.luaL_error(L, "UnityEngine.UI.UIImageMultipleSprites class does not have a constructor function");
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        // Pushes the cached classType, so every call hands Lua the same Type value.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_sprites(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.UIImageMultipleSprites uIImageMultipleSprites = (UnityEngine.UI.UIImageMultipleSprites)obj;

        // GetLuaObject yields null when slot 1 does not map to a wrapped object; the Lua type of
        // that slot then picks the message: any non-table value gets the nil-index text, while a
        // table gets the unknown-member text.
        if (uIImageMultipleSprites == null)
        {
            LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

            if (luaTypes != LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index sprites on a nil value");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name sprites");
            }
        }

        // PushArray turns the C# sprites array into a Lua-side value, and the 1 returned tells Lua
        // that one result was pushed.
        LuaScriptMgr.PushArray(L, uIImageMultipleSprites.sprites);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_gameObject(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.UIImageMultipleSprites uIImageMultipleSprites = (UnityEngine.UI.UIImageMultipleSprites)obj;
        LuaScriptMgr.Push(L, uIImageMultipleSprites.gameObject);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_transform(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.UIImageMultipleSprites uIImageMultipleSprites = (UnityEngine.UI.UIImageMultipleSprites)obj;
        LuaScriptMgr.Push(L, uIImageMultipleSprites.transform);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_RectTransform(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.UIImageMultipleSprites uIImageMultipleSprites = (UnityEngine.UI.UIImageMultipleSprites)obj;
        // The as cast yields null when the transform is a plain Transform rather than a
        // RectTransform, and that null is what gets pushed.
        UnityEngine.RectTransform rectTransform = uIImageMultipleSprites.transform as UnityEngine.RectTransform;
        LuaScriptMgr.Push(L, rectTransform);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_sprites(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.UIImageMultipleSprites uIImageMultipleSprites = (UnityEngine.UI.UIImageMultipleSprites)obj;

        // Same check as the getter: a null object produces one of two errors, chosen by whether
        // slot 1 is a Lua table.
        if (uIImageMultipleSprites == null)
        {
            LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

            if (luaTypes != LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index sprites on a nil value");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name sprites");
            }
        }

        // The assigned value is read from slot 3 as a Sprite array, which replaces the whole
        // sprites field; nothing is pushed, so the callback returns 0.
        uIImageMultipleSprites.sprites = LuaScriptMgr.GetArrayObject<UnityEngine.Sprite>(L, 3);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int applySprite(System.IntPtr L)
    {
        // Exactly two arguments are required: the component in slot 1 and the sprite index in slot
        // 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.UI.UIImageMultipleSprites uIImageMultipleSprites = (UnityEngine.UI.UIImageMultipleSprites)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.UI.UIImageMultipleSprites");
        // Lua numbers arrive as doubles and the int cast truncates toward zero, so 2.9 selects
        // index 2 and -0.5 becomes 0; this wrapper does no range check.
        int spriteIndex = (int)LuaScriptMgr.GetNumber(L, 2);
        uIImageMultipleSprites.applySprite(spriteIndex);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Lua_Eq(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts turn anything that is not a UnityEngine.Object into null, so two such
        // values compare equal; the == here is UnityEngine.Object's overloaded operator, under
        // which a destroyed object also equals null.
        UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o3 = (o1 == o2);
        LuaScriptMgr.Push(L, o3);
        return 1;
    }
    /// <summary>
    /// Type of the wrapped class, set once by the static initializer and returned by GetClassType.
    /// </summary>
    static System.Type classType = typeof(UnityEngine.UI.UIImageMultipleSprites);
}
