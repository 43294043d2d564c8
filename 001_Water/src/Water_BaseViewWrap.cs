/*
 * Lets Lua scripts use Water.BaseView by registering callbacks under the name "Water.BaseView",
 * with UIBaseComponent passed as the parent type. Every callback receives the Lua state L, reads
 * its arguments from the Lua stack, calls the matching BaseView member, and returns how many
 * values it pushed back. Property callbacks take self from stack index 1 and, for setters, the new
 * value from index 3. Method callbacks first check the argument count, which includes self. Where
 * Lua passes a function for a C# delegate, the wrapper builds a closure that keeps the LuaFunction
 * and L and pushes the arguments into Lua each time C# invokes it.
 */
using System;
using Water;
using LuaInterface;

public class Water_BaseViewWrap
{
	public Water_BaseViewWrap()
	{
	}

	/// <summary>
	/// Must run against a live state before any script touches Water.BaseView. The string keys are
	/// the names Lua sees, so renaming a key breaks Lua callers while the C# side still compiles.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Besides the instance methods, this adds "New", which only raises an error,
		// "GetClassType", and the "__eq" metamethod that Lua uses for == between two wrapped
		// values.
		LuaMethod[] vals = new LuaMethod[]
		{
			new LuaMethod("requestHideJoystick", requestHideJoystick), new LuaMethod("InitUIView", InitUIView), new LuaMethod("OnGetFromCache", OnGetFromCache), new LuaMethod("Enter", Enter), new LuaMethod("Exit", Exit), new LuaMethod("ScriptExit", ScriptExit), new LuaMethod("Dispose", Dispose), new LuaMethod("AddSubUI", AddSubUI), new LuaMethod("AddSubUIScript", AddSubUIScript), new LuaMethod("RemoveSubUI", RemoveSubUI), new LuaMethod("RemoveAllSubUI", RemoveAllSubUI), new LuaMethod("checkSubComponet", checkSubComponet),
			new LuaMethod("New", _CreateWater_BaseView),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		// Thirteen properties are listed. The six with a setter can be assigned from Lua:
		// isDestroyed, EnterAnimationName, ExitAnimationName, SubUIView_Close, ViewAnimator and
		// ViewType. The seven with a null setter are read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("isDestroyed", get_isDestroyed, set_isDestroyed), new LuaField("EnterAnimationName", get_EnterAnimationName, set_EnterAnimationName), new LuaField("ExitAnimationName", get_ExitAnimationName, set_ExitAnimationName), new LuaField("SubUIView_Close", get_SubUIView_Close, set_SubUIView_Close), new LuaField("IsShowBG", get_IsShowBG, null), new LuaField("ViewHoverType", get_ViewHoverType, null), new LuaField("IsShow", get_IsShow, null), new LuaField("IsInExit", get_IsInExit, null), new LuaField("GetComponentName", get_GetComponentName, null), new LuaField("ViewAnimator", get_ViewAnimator, set_ViewAnimator), new LuaField("ViewType", get_ViewType, set_ViewType), new LuaField("viewMediator", get_viewMediator, null), new LuaField("IsSubUI", get_IsSubUI, null)
		};
		LuaScriptMgr.RegisterLib(L, "Water.BaseView", typeof(Water.BaseView), vals, fields, typeof(UIBaseComponent));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_BaseView(IntPtr L)
	{
		// Scripts cannot construct a BaseView, so the instance must come from C#. luaL_error does
		// not return normally because it raises a Lua error, so the return below is never reached
		// at run time.
		LuaDLL.luaL_error(L, "Water.BaseView class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached typeof(BaseView) held in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDestroyed(IntPtr L)
	{
		// Shared getter pattern: unwrap self from index 1. If it is null, a table at index 1 is
		// reported as an unknown member, and anything else as indexing nil. Because luaL_error
		// raises and does not return, the dereference below only runs with a non-null view.
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isDestroyed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isDestroyed on a nil value");
			}
		}
		// Pushes one value and returns 1, so Lua gets exactly the property value.
		LuaScriptMgr.Push(L, baseView.isDestroyed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnterAnimationName(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnterAnimationName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnterAnimationName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseView.EnterAnimationName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ExitAnimationName(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ExitAnimationName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ExitAnimationName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseView.ExitAnimationName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SubUIView_Close(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SubUIView_Close");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SubUIView_Close on a nil value");
			}
		}
		// Pushes the current delegate, whether it came from C# or from a Lua function wrapped by
		// set_SubUIView_Close.
		LuaScriptMgr.Push(L, baseView.SubUIView_Close);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsShowBG(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsShowBG");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsShowBG on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseView.IsShowBG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ViewHoverType(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ViewHoverType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ViewHoverType on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseView.ViewHoverType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsShow(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsShow on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseView.IsShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsInExit(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsInExit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsInExit on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseView.IsInExit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetComponentName(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetComponentName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetComponentName on a nil value");
			}
		}
		// GetComponentName is read as a property on the view, not called as a method, despite the
		// name.
		LuaScriptMgr.Push(L, baseView.GetComponentName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ViewAnimator(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ViewAnimator");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ViewAnimator on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseView.ViewAnimator);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ViewType(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ViewType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ViewType on a nil value");
			}
		}
		// ViewType is pushed with PushObject rather than Push. set_ViewType reads it back as a
		// wrapped .NET object of type UIType, so the value round-trips in the same form.
		LuaScriptMgr.PushObject(L, baseView.ViewType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_viewMediator(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name viewMediator");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index viewMediator on a nil value");
			}
		}
		// viewMediator is also pushed as a wrapped object and has no setter registered, so Lua can
		// read it but not replace it.
		LuaScriptMgr.PushObject(L, baseView.viewMediator);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsSubUI(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSubUI");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSubUI on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseView.IsSubUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isDestroyed(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isDestroyed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isDestroyed on a nil value");
			}
		}
		// Setters read the assigned value from index 3 and return 0 because an assignment yields
		// nothing to Lua.
		baseView.isDestroyed = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnterAnimationName(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnterAnimationName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnterAnimationName on a nil value");
			}
		}
		baseView.EnterAnimationName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ExitAnimationName(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ExitAnimationName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ExitAnimationName on a nil value");
			}
		}
		baseView.ExitAnimationName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SubUIView_Close(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SubUIView_Close");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SubUIView_Close on a nil value");
			}
		}
		// Two cases follow. A non-function value is taken as an existing .NET Action<BaseView,
		// bool>. A Lua function is wrapped in a C# closure, so the view can call either kind the
		// same way.
		LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
		if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
		{
			baseView.SubUIView_Close = (Action<BaseView, bool>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<BaseView, bool>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The closure captures func and the state L that were current at assignment.
			// BeginPCall records the stack top, the two pushes supply the view and the flag, PCall
			// runs with 2 arguments, and EndPCall restores the stack to the recorded top. Skipping
			// that restore would leave values on the stack after every invocation.
			baseView.SubUIView_Close = delegate(BaseView param0, bool param1)
			{
				int oldTop = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(oldTop, 2);
				func.EndPCall(oldTop);
			};
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ViewAnimator(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ViewAnimator");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ViewAnimator on a nil value");
			}
		}
		// The value must be a Unity object and is read with the Animator type; the wrapper does no
		// further checks before storing it on the view.
		baseView.ViewAnimator = (UnityEngine.Animator)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Animator));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ViewType(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		BaseView baseView = (BaseView)_o;
		if (baseView == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ViewType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ViewType on a nil value");
			}
		}
		// UIType is read as a wrapped .NET object, not as a plain Lua number, matching how
		// get_ViewType pushes it.
		baseView.ViewType = (UIType)LuaScriptMgr.GetNetObject(L, 3, typeof(UIType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int requestHideJoystick(IntPtr L)
	{
		// Method wrappers share one shape: the count check includes self, so 2 here means self
		// plus one argument. GetUnityObjectSelf fetches self at index 1, using the class name
		// "Water.BaseView" for its checks.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseView baseView = (BaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseView");
		bool isHide = LuaScriptMgr.GetBoolean(L, 2);
		baseView.requestHideJoystick(isHide);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitUIView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseView baseView = (BaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseView");
		// GetVarObject passes whatever Lua value sits at index 2 as a plain object, so InitUIView
		// decides how to read it.
		object obj = LuaScriptMgr.GetVarObject(L, 2);
		baseView.InitUIView(obj);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnGetFromCache(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseView baseView = (BaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseView");
		// Uses the same loose object argument as InitUIView. The value is forwarded to
		// OnGetFromCache unchanged.
		object para = LuaScriptMgr.GetVarObject(L, 2);
		baseView.OnGetFromCache(para);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Enter(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseView baseView = (BaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseView");
		// The handle type must arrive as a wrapped UIHandleType object.
		UIHandleType type = (UIHandleType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIHandleType));
		baseView.Enter(type);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Exit(IntPtr L)
	{
		// Exit takes three stack values: self, a UIHandleType and a boolean, which are forwarded
		// in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		BaseView baseView = (BaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseView");
		UIHandleType type = (UIHandleType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIHandleType));
		bool flag = LuaScriptMgr.GetBoolean(L, 3);
		baseView.Exit(type, flag);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ScriptExit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseView baseView = (BaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseView");
		bool flag = LuaScriptMgr.GetBoolean(L, 2);
		baseView.ScriptExit(flag);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		BaseView baseView = (BaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseView");
		// Only self is required, and the call forwards straight to BaseView.Dispose with nothing
		// returned to Lua.
		baseView.Dispose();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSubUI(IntPtr L)
	{
		// Expects six values in this order: self, UIType, load callback, an arbitrary object,
		// depth and UIHandleType. For example, view:AddSubUI(t, fn, data, 3, h) forwards (t,
		// wrapped fn, data, 3, h).
		LuaScriptMgr.CheckArgsCount(L, 6);
		BaseView baseView = (BaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseView");
		UIType viewType = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		Action<UnityEngine.GameObject> onLoaded = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
		// Uses the same two-way callback handling as set_SubUIView_Close. This closure pushes the
		// loaded GameObject as its one argument, and it takes the function with GetLuaFunction
		// rather than ToLuaFunction.
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			onLoaded = (Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<UnityEngine.GameObject>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			onLoaded = delegate(UnityEngine.GameObject param0)
			{
				int oldTop = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(oldTop, 1);
				func.EndPCall(oldTop);
			};
		}
		object luaObject = LuaScriptMgr.GetVarObject(L, 4);
		// Lua numbers arrive as double, and the cast to int truncates toward zero, so a depth of
		// 2.7 becomes 2 and -1.5 becomes -1.
		int depth = (int)LuaScriptMgr.GetNumber(L, 5);
		UIHandleType handleType = (UIHandleType)LuaScriptMgr.GetNetObject(L, 6, typeof(UIHandleType));
		baseView.AddSubUI(viewType, onLoaded, luaObject, depth, handleType);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSubUIScript(IntPtr L)
	{
		// Unlike AddSubUI, this variant takes five values with no UIHandleType, and hands the
		// LuaFunction itself to the view instead of wrapping it in a C# delegate.
		LuaScriptMgr.CheckArgsCount(L, 5);
		BaseView baseView = (BaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseView");
		UIType viewType = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		LuaFunction onLoaded = LuaScriptMgr.GetLuaFunction(L, 3);
		object luaObject = LuaScriptMgr.GetVarObject(L, 4);
		int depth = (int)LuaScriptMgr.GetNumber(L, 5);
		baseView.AddSubUIScript(viewType, onLoaded, luaObject, depth);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveSubUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseView baseView = (BaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseView");
		UIHandleType type = (UIHandleType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIHandleType));
		// Removal is keyed by UIHandleType, not by UIType, so the caller passes the same kind of
		// handle value it gave to AddSubUI.
		baseView.RemoveSubUI(type);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllSubUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseView baseView = (BaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseView");
		UIHandleType type = (UIHandleType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIHandleType));
		// Same argument shape as RemoveSubUI: self plus one UIHandleType.
		baseView.RemoveAllSubUI(type);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkSubComponet(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseView baseView = (BaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseView");
		UIType type = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		// Looks up a sub-view by UIType and pushes the result as the single return value, so Lua
		// receives whatever BaseView the lookup produced.
		BaseView v = baseView.checkSubComponet(type);
		LuaScriptMgr.Push(L, v);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Both operands are converted with 'as', so any value that is not a Unity object becomes
		// null. The comparison then uses UnityEngine.Object's overloaded ==, which treats a
		// destroyed object as equal to null. For example, two non-Unity values both become null
		// and compare true.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Read by GetClassType. It is set once when the class is initialized.
	/// </summary>
	private static Type classType = typeof(BaseView);
}
