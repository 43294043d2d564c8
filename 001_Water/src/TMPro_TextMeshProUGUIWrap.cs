/*
 * Exposes the TextMeshProUGUI component to Lua scripts by registering static callback functions
 * that move values between the Lua stack and the C# object. Register must run first: it binds each
 * method name and property to a callback and passes TMP_Text as the parent type. Each method
 * callback checks the stack size, reads the component from slot 1 and any arguments from the
 * following slots. It then calls the matching component member and pushes any result back.
 * Property callbacks read the object the same way but report missing members and nil receivers
 * with separate error messages.
 */
using System;
using LuaInterface;

public class TMPro_TextMeshProUGUIWrap
{
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua code calls with its callback; "New" is bound to a function
		// that always raises an error, so scripts cannot construct this component directly.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("CalculateLayoutInputHorizontal", CalculateLayoutInputHorizontal),
			new LuaMethod("CalculateLayoutInputVertical", CalculateLayoutInputVertical),
			new LuaMethod("SetVerticesDirty", SetVerticesDirty),
			new LuaMethod("SetLayoutDirty", SetLayoutDirty),
			new LuaMethod("SetMaterialDirty", SetMaterialDirty),
			new LuaMethod("SetAllDirty", SetAllDirty),
			new LuaMethod("Rebuild", Rebuild),
			new LuaMethod("GetModifiedMaterial", GetModifiedMaterial),
			new LuaMethod("RecalculateClipping", RecalculateClipping),
			new LuaMethod("RecalculateMasking", RecalculateMasking),
			new LuaMethod("UpdateMeshPadding", UpdateMeshPadding),
			new LuaMethod("ForceMeshUpdate", ForceMeshUpdate),
			new LuaMethod("GetTextInfo", GetTextInfo),
			new LuaMethod("UpdateGeometry", UpdateGeometry),
			new LuaMethod("UpdateVertexData", UpdateVertexData),
			new LuaMethod("UpdateFontAsset", UpdateFontAsset),
			new LuaMethod("New", _CreateTMPro_TextMeshProUGUI),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// A null setter makes the field read-only from Lua; only maskOffset has both a getter and
		// a setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("materialForRendering", get_materialForRendering, null),
			new LuaField("mesh", get_mesh, null),
			new LuaField("canvasRenderer", get_canvasRenderer, null),
			new LuaField("inlineGraphicManager", get_inlineGraphicManager, null),
			new LuaField("maskOffset", get_maskOffset, set_maskOffset),
		};

		LuaScriptMgr.RegisterLib(L, "TMPro.TextMeshProUGUI", typeof(TMPro.TextMeshProUGUI), reg, fields, typeof(TMPro.TMP_Text));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTMPro_TextMeshProUGUI(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return below only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "TMPro.TextMeshProUGUI class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type value on every call.
	/// </summary>
	static Type classType = typeof(TMPro.TextMeshProUGUI);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_materialForRendering(IntPtr L)
	{
		// Slot 1 holds the receiver; the cast yields null when the Lua value maps to no object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)o;

		if (obj == null)
		{
			// A Lua table in slot 1 means a script-side table was indexed with a name it lacks;
			// any other type is treated as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name materialForRendering");
			else
				LuaDLL.luaL_error(L, "attempt to index materialForRendering on a nil value");
		}

		// Reached only when obj is non-null, because both error branches above abort the call.
		LuaScriptMgr.Push(L, obj.materialForRendering);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mesh(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mesh");
			else
				LuaDLL.luaL_error(L, "attempt to index mesh on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mesh);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_canvasRenderer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name canvasRenderer");
			else
				LuaDLL.luaL_error(L, "attempt to index canvasRenderer on a nil value");
		}

		LuaScriptMgr.Push(L, obj.canvasRenderer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inlineGraphicManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name inlineGraphicManager");
			else
				LuaDLL.luaL_error(L, "attempt to index inlineGraphicManager on a nil value");
		}

		LuaScriptMgr.Push(L, obj.inlineGraphicManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskOffset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maskOffset");
			else
				LuaDLL.luaL_error(L, "attempt to index maskOffset on a nil value");
		}

		LuaScriptMgr.Push(L, obj.maskOffset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskOffset(IntPtr L)
	{
		// Same receiver check as the getters; the value to assign is read from a later slot.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maskOffset");
			else
				LuaDLL.luaL_error(L, "attempt to index maskOffset on a nil value");
		}

		// During an assignment the stack holds object, member name, value, so the new Vector4 is
		// in slot 3 rather than 2.
		obj.maskOffset = LuaScriptMgr.GetVector4(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateLayoutInputHorizontal(IntPtr L)
	{
		// The count includes the receiver, so 1 means obj:CalculateLayoutInputHorizontal() with no
		// extra arguments; any other count is rejected before the object is touched.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		obj.CalculateLayoutInputHorizontal();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateLayoutInputVertical(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		obj.CalculateLayoutInputVertical();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVerticesDirty(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		obj.SetVerticesDirty();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLayoutDirty(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		obj.SetLayoutDirty();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMaterialDirty(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		obj.SetMaterialDirty();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAllDirty(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		obj.SetAllDirty();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Rebuild(IntPtr L)
	{
		// Two slots: the receiver plus one CanvasUpdate, which arrives as a boxed .NET value and
		// is unboxed by the cast below.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		UnityEngine.UI.CanvasUpdate arg0 = (UnityEngine.UI.CanvasUpdate)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.UI.CanvasUpdate));
		obj.Rebuild(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetModifiedMaterial(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		// The material argument is read from slot 2 and the resulting material is pushed back as
		// the single return value.
		UnityEngine.Material arg0 = (UnityEngine.Material)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Material));
		UnityEngine.Material o = obj.GetModifiedMaterial(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecalculateClipping(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		obj.RecalculateClipping();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecalculateMasking(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		obj.RecalculateMasking();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateMeshPadding(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		obj.UpdateMeshPadding();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceMeshUpdate(IntPtr L)
	{
		// The overload is chosen from the raw stack size: 1 calls the parameterless
		// ForceMeshUpdate, 2 passes slot 2 as a bool, and any other count raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
			obj.ForceMeshUpdate();
			return 0;
		}
		else if (count == 2)
		{
			TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
			System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.ForceMeshUpdate(arg0);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TMPro.TextMeshProUGUI.ForceMeshUpdate");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTextInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		// The string in slot 2 is forwarded as-is, and the returned TMP_TextInfo goes back through
		// PushObject rather than Push.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		TMPro.TMP_TextInfo o = obj.GetTextInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateGeometry(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		UnityEngine.Mesh arg0 = (UnityEngine.Mesh)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Mesh));
		// The Lua number is cast to int, which truncates toward zero, so 2.7 from a script arrives
		// as 2 and -1.5 as -1.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.UpdateGeometry(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateVertexData(IntPtr L)
	{
		// Same count-based overload choice as ForceMeshUpdate: with one slot the parameterless
		// UpdateVertexData runs, with two the flags value from slot 2 is unboxed and passed,
		// otherwise an error is raised.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
			obj.UpdateVertexData();
			return 0;
		}
		else if (count == 2)
		{
			TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
			TMPro.TMP_VertexDataUpdateFlags arg0 = (TMPro.TMP_VertexDataUpdateFlags)LuaScriptMgr.GetNetObject(L, 2, typeof(TMPro.TMP_VertexDataUpdateFlags));
			obj.UpdateVertexData(arg0);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TMPro.TextMeshProUGUI.UpdateVertexData");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateFontAsset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TMPro.TextMeshProUGUI obj = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TMPro.TextMeshProUGUI");
		obj.UpdateFontAsset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's == operator, which treats a destroyed object as equal to
		// null; comparing a destroyed text component with nil therefore yields true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	} 
}
