/// <summary>
/// Registers UnityEngine.UI.WaterSlider with the Lua runtime so scripts can read a few of its
/// properties. Register builds a method table of New, GetClassType and __eq plus a field table of
/// three getters with null setters, then gives both to RegisterLib with Slider as the base type.
/// Each callback reads the wrapped object from Lua stack slot 1, pushes one value or raises an
/// error, and returns the count of pushed values.
/// </summary>
public class UnityEngine_UI_WaterSliderWrap
{
    public UnityEngine_UI_WaterSliderWrap()
    {
    }

    public static void Register(System.IntPtr L)
    {
        // The "__eq" key is Lua's equality metamethod, so == on two wrapped sliders in Lua is
        // answered by Lua_Eq.
        LuaMethod[] array = new LuaMethod[]
        {
            new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateUnityEngine_UI_WaterSlider)),
            new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))
        };
        LuaField[] array2 = new LuaField[]
        {
            new LuaField("gameObject", new LuaInterface.LuaCSFunction(get_gameObject), null),
            new LuaField("transform", new LuaInterface.LuaCSFunction(get_transform), null),
            new LuaField("RectTransform", new LuaInterface.LuaCSFunction(get_RectTransform), null)
        };
        LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.WaterSlider", typeof(UnityEngine.UI.WaterSlider), array, array2, typeof(UnityEngine.UI.Slider));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateUnityEngine_UI_WaterSlider(System.IntPtr L)
    {
        // Lua code cannot create a WaterSlider through New; this callback always raises a Lua
        // error.
        LuaInterface.LuaDLL.luaL_error(L, "UnityEngine.UI.WaterSlider class does not have a constructor function");
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_gameObject(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.WaterSlider waterSlider = (UnityEngine.UI.WaterSlider)obj;
        LuaScriptMgr.Push(L, waterSlider.gameObject);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_transform(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.WaterSlider waterSlider = (UnityEngine.UI.WaterSlider)obj;
        LuaScriptMgr.Push(L, waterSlider.transform);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_RectTransform(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.WaterSlider waterSlider = (UnityEngine.UI.WaterSlider)obj;
        // The as cast returns null when the slider's transform is a plain Transform, and that null
        // is pushed.
        UnityEngine.RectTransform rectTransform = waterSlider.transform as UnityEngine.RectTransform;
        LuaScriptMgr.Push(L, rectTransform);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Lua_Eq(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Arguments that are not UnityEngine.Object turn into null, so two of them compare equal;
        // Unity's overloaded == also treats a destroyed object as equal to null.
        UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o3 = (o1 == o2);
        LuaScriptMgr.Push(L, o3);
        return 1;
    }
    /// <summary>
    /// Type of WaterSlider, filled in once by the static initializer and pushed by GetClassType.
    /// </summary>
    static System.Type classType = typeof(UnityEngine.UI.WaterSlider);
}
