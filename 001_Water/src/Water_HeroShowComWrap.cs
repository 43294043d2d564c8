/// <summary>
/// Exposes the Water.HeroShowCom component to Lua scripts through the LuaScriptMgr binding layer.
/// Register builds arrays of named C# callbacks and field accessors and hands them to RegisterLib.
/// Every callback then follows the same path: read arguments from the Lua stack L by slot number,
/// convert them to C# types, call the matching HeroShowCom member, push any result back, and return
/// how many values were pushed. Instance methods take their component from slot 1, static methods
/// start their own arguments at slot 1, and field setters read the new value from slot 3. The only
/// state kept here is the cached classType.
/// </summary>
public class Water_HeroShowComWrap {
	//构造函数；
	public Water_HeroShowComWrap() {}

	/// <summary>
	/// Must run for a Lua state before scripts can use Water.HeroShowCom. The strings in both
	/// arrays are the exact keys Lua code indexes, so renaming one breaks every script that uses
	/// the old name, even though the C# side still compiles.
	/// </summary>
	public static void Register(System.IntPtr L) {
		// Each entry pairs a Lua-visible name with a static callback defined below. "New" maps to
		// a callback that only raises an error. "__eq" installs Lua_Eq as the equality metamethod,
		// so == between two wrapped components in Lua goes through Lua_Eq.
		LuaMethod[] a = new LuaMethod[] { new LuaMethod("InitUIView", InitUIView), new LuaMethod("Dispose", Dispose), new LuaMethod("SetRotateBase", SetRotateBase), new LuaMethod("Set_RotateV3", Set_RotateV3), new LuaMethod("SetShowShadow", SetShowShadow), new LuaMethod("DeleteHero", DeleteHero), new LuaMethod("showModelByUrl", showModelByUrl), new LuaMethod("showHeroByServerData", showHeroByServerData), new LuaMethod("showHeroPortrait", showHeroPortrait), new LuaMethod("showHallowByHallowID", showHallowByHallowID), new LuaMethod("showTreasureByTreasureID", showTreasureByTreasureID), new LuaMethod("showWingByWingID", showWingByWingID), new LuaMethod("showMonsterByMonsterIdDefault", showMonsterByMonsterIdDefault), new LuaMethod("showNpcByNpcIdDefault", showNpcByNpcIdDefault), new LuaMethod("showHeroByHeroIdDefault", showHeroByHeroIdDefault), new LuaMethod("showHeroByHeroIdWithMultiPortrait", showHeroByHeroIdWithMultiPortrait), new LuaMethod("showHeroByHeroId", showHeroByHeroId), new LuaMethod("showHeroByUID", showHeroByUID), new LuaMethod("EnablePlayAni", EnablePlayAni), new LuaMethod("PlayDisplayAni", PlayDisplayAni), new LuaMethod("EnableRotate", EnableRotate), new LuaMethod("ForbidClick", ForbidClick), new LuaMethod("EnableClick", EnableClick), new LuaMethod("DisableRotate", DisableRotate), new LuaMethod("changLayerTo", changLayerTo), new LuaMethod("ShowRoleHero", ShowRoleHero), new LuaMethod("ShowRoleByAvatarShowInfo", ShowRoleByAvatarShowInfo), new LuaMethod("ShowScriptRoleHero", ShowScriptRoleHero), new LuaMethod("EquipFashion", EquipFashion), new LuaMethod("EquipWing", EquipWing), new LuaMethod("ResetOriginal", ResetOriginal), new LuaMethod("GetScale", GetScale), new LuaMethod("GetRotation", GetRotation), new LuaMethod("ChangeShaderToUIShader", ChangeShaderToUIShader), new LuaMethod("ChangeShaderToRoleDiffuse", ChangeShaderToRoleDiffuse), new LuaMethod("New", _CreateWater_HeroShowCom), new LuaMethod("GetClassType", GetClassType), new LuaMethod("__eq", Lua_Eq) };
		// Each field entry pairs a getter and a setter. RootStr is given a null setter, so it is
		// read-only from Lua, and its getter ignores the instance entirely.
		LuaField[] b = new LuaField[] { new LuaField("hero_gob", get_hero_gob, set_hero_gob), new LuaField("ani", get_ani, set_ani), new LuaField("hero_limit_trans", get_hero_limit_trans, set_hero_limit_trans), new LuaField("hideWhenLoading", get_hideWhenLoading, set_hideWhenLoading), new LuaField("RootStr", get_RootStr, null), new LuaField("scale_correct", get_scale_correct, set_scale_correct), new LuaField("Hero_Container", get_Hero_Container, set_Hero_Container), new LuaField("rotation_y_correct_multiply", get_rotation_y_correct_multiply, set_rotation_y_correct_multiply), new LuaField("rotation_y_correct_sum", get_rotation_y_correct_sum, set_rotation_y_correct_sum) };
		// The final argument names Water.UIBaseComponent as the base type of the registered
		// library, linking this binding to the base class binding.
		LuaScriptMgr.RegisterLib(L, "Water.HeroShowCom", typeof(Water.HeroShowCom), a, b, typeof(Water.UIBaseComponent));
	}

	/// <summary>
	/// Bound to "New". Because it raises an error, Lua code cannot construct the component and must
	/// work with an existing instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateWater_HeroShowCom(System.IntPtr L) {
		// luaL_error raises a Lua error carrying this message. The return below only keeps the C#
		// signature satisfied.
		LuaInterface.LuaDLL.luaL_error(L, "Water.HeroShowCom class does not have a constructor function");
		return 0;
	}

	//返回类型；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		// Pushes the cached System.Type, so every call hands Lua the same Type object. Returning 1
		// tells Lua that one value was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	//静态函数；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_hero_gob(System.IntPtr L) {
		// Getters are reached through field access, with the indexed Lua value in slot 1. The cast
		// to HeroShowCom turns that value into the component, and a null result falls into the
		// error branch.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			// The two messages tell apart a plain Lua table in slot 1, reported as an unknown
			// member, from nil or any other non-table value, reported as indexing a nil value.
			// Every getter and setter in this file repeats this check with its own field name.
			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name hero_gob");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index hero_gob on a nil value");
			}
		}
		// Pushes the current GameObject reference as the single result. The getters that follow
		// differ from this one only in the field they read and the name in their messages.
		LuaScriptMgr.Push(L, o.hero_gob);
		return 1;
	}

	//静态函数；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ani(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ani");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ani on a nil value");
			}
		}
		LuaScriptMgr.Push(L, o.ani);
		return 1;
	}

	//静态函数；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_hero_limit_trans(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name hero_limit_trans");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index hero_limit_trans on a nil value");
			}
		}
		LuaScriptMgr.Push(L, o.hero_limit_trans);
		return 1;
	}

	//静态函数；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_hideWhenLoading(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name hideWhenLoading");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index hideWhenLoading on a nil value");
			}
		}
		LuaScriptMgr.Push(L, o.hideWhenLoading);
		return 1;
	}

	//静态函数；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RootStr(System.IntPtr L) {
		// Pushes the constant "b_Root" without reading slot 1. It therefore returns the same
		// string whatever slot 1 holds and never raises the nil-index error the other getters can.
		LuaScriptMgr.Push(L, "b_Root");
		return 1;
	}

	//静态函数；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_scale_correct(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name scale_correct");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index scale_correct on a nil value");
			}
		}
		LuaScriptMgr.Push(L, o.scale_correct);
		return 1;
	}

	//静态函数；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Hero_Container(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Hero_Container");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Hero_Container on a nil value");
			}
		}
		LuaScriptMgr.Push(L, o.Hero_Container);
		return 1;
	}

	//静态函数；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rotation_y_correct_multiply(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rotation_y_correct_multiply");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rotation_y_correct_multiply on a nil value");
			}
		}
		LuaScriptMgr.Push(L, o.rotation_y_correct_multiply);
		return 1;
	}

	//静态函数；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rotation_y_correct_sum(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rotation_y_correct_sum");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rotation_y_correct_sum on a nil value");
			}
		}
		LuaScriptMgr.Push(L, o.rotation_y_correct_sum);
		return 1;
	}

	//对象变量设置；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_hero_gob(System.IntPtr L) {
		// Setters follow Lua's assignment metamethod layout: the object is in slot 1, the key name
		// in slot 2 and the assigned value in slot 3. That is why every setter reads slot 3 and
		// returns 0, since nothing is pushed back.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name hero_gob");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index hero_gob on a nil value");
			}
		}
		// GetUnityObject converts slot 3, asking for a GameObject. The explicit cast then gives
		// the value the field's static type before assignment.
		o.hero_gob = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	//对象变量设置；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ani(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ani");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ani on a nil value");
			}
		}
		// Same pattern as hero_gob, converting slot 3 as an Animator.
		o.ani = (UnityEngine.Animator)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Animator));
		return 0;
	}

	//对象变量设置；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_hero_limit_trans(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name hero_limit_trans");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index hero_limit_trans on a nil value");
			}
		}
		// hero_limit_trans and Hero_Container both take a Transform from slot 3 in the same way.
		o.hero_limit_trans = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	//对象变量设置；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_hideWhenLoading(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name hideWhenLoading");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index hideWhenLoading on a nil value");
			}
		}
		// GetBoolean reads slot 3 as a C# bool for the hideWhenLoading flag.
		o.hideWhenLoading = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	//对象变量设置；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_scale_correct(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name scale_correct");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index scale_correct on a nil value");
			}
		}
		// Lua numbers arrive as double and are narrowed to float here. For example, 1.1 from Lua
		// is stored as the nearest float, about 1.10000002.
		o.scale_correct = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	//对象变量设置；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Hero_Container(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Hero_Container");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Hero_Container on a nil value");
			}
		}
		o.Hero_Container = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	//对象变量设置；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rotation_y_correct_multiply(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rotation_y_correct_multiply");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rotation_y_correct_multiply on a nil value");
			}
		}
		// rotation_y_correct_multiply and rotation_y_correct_sum are set the same way as
		// scale_correct, with the same double-to-float narrowing.
		o.rotation_y_correct_multiply = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	//对象变量设置；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rotation_y_correct_sum(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HeroShowCom o = (Water.HeroShowCom)obj;
		if (o == null) {
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

			if (lt == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rotation_y_correct_sum");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rotation_y_correct_sum on a nil value");
			}
		}
		o.rotation_y_correct_sum = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitUIView(System.IntPtr L) {
		// The expected count includes the receiver. Here 2 means the component in slot 1 plus one
		// argument, matching a Lua colon call such as com:InitUIView(x). A wrong count fails this
		// check before any conversion runs.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf reads the receiver from slot 1, along with the class name string.
		// Every instance method below starts the same way.
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// GetVarObject takes slot 2 as an untyped object, so any Lua value can be passed and
		// HeroShowCom.InitUIView decides how to treat it.
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.InitUIView(arg0);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// Only the receiver is read; the component's own Dispose does all the work.
		obj.Dispose();
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetRotateBase(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// Slot 2 is converted as a Transform and handed to SetRotateBase unchanged.
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		obj.SetRotateBase(arg0);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Set_RotateV3(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// GetVector3 reads slot 2 as a Vector3 value for Set_RotateV3.
		UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
		obj.Set_RotateV3(arg0);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetShowShadow(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// The flag in slot 2 is read with GetBoolean and passed straight to SetShowShadow.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetShowShadow(arg0);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteHero(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		obj.DeleteHero();
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int showModelByUrl(System.IntPtr L) {
		// Nine slots: the receiver, a string, three Vector3 values in slots 3 to 5, a callback in
		// slot 6 and three booleans in slots 7 to 9. The order must match showModelByUrl's
		// parameter list, since arguments are matched by position only.
		LuaScriptMgr.CheckArgsCount(L, 9);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
		UnityEngine.Vector3 arg2 = LuaScriptMgr.GetVector3(L, 4);
		UnityEngine.Vector3 arg3 = LuaScriptMgr.GetVector3(L, 5);
		System.Action arg4 = null;
		// The callback slot is typed before conversion. The same rule is used in showHeroByHeroId
		// and ShowRoleHero: a Lua function is wrapped in a new C# Action, while any other value
		// goes through GetNetObject and is cast to System.Action.
		LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 6);

		if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION) {
			 arg4 = (System.Action)LuaScriptMgr.GetNetObject(L, 6, typeof(System.Action));
		} else {
			// The lambda captures the LuaFunction reference, so that object stays reachable for as
			// long as HeroShowCom keeps the Action. Each invocation runs the Lua function through
			// Call_Void.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 6);
			arg4 = () =>
			{
				func.Call_Void();
			};
		}

		// These three booleans follow the callback in slots 7 to 9 and are passed in this order as
		// the last three parameters.
		bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
		bool arg6 = LuaScriptMgr.GetBoolean(L, 8);
		bool arg7 = LuaScriptMgr.GetBoolean(L, 9);
		obj.showModelByUrl(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int showHeroByServerData(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 7);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// Slot 2 must hold a wrapped Water.HeroServerData object, or the cast fails. Slot 3 gives
		// one float, narrowed from double, and slots 4 to 7 give four booleans, for a total count
		// of 7.
		Water.HeroServerData arg0 = (Water.HeroServerData)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.HeroServerData));
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
		bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
		obj.showHeroByServerData(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int showHeroPortrait(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 7);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// Same layout as showHeroByServerData, with a Water.PortaitVO object in slot 2 instead.
		Water.PortaitVO arg0 = (Water.PortaitVO)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.PortaitVO));
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
		bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
		obj.showHeroPortrait(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int showHallowByHallowID(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// The id is truncated toward zero by the int cast, so 12.9 from Lua becomes 12. Slot 3 is
		// an untyped object and slot 4 a boolean, the same shape used by showWingByWingID.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.showHallowByHallowID(arg0, arg1, arg2);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int showTreasureByTreasureID(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 5);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		// GetNetObject returns object, which is then unboxed to EUILayer. That is why slot 5 is
		// read as a wrapped C# object rather than as a number.
		EUILayer arg3 = (EUILayer)LuaScriptMgr.GetNetObject(L, 5, typeof(EUILayer));
		obj.showTreasureByTreasureID(arg0, arg1, arg2, arg3);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int showWingByWingID(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.showWingByWingID(arg0, arg1, arg2);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int showMonsterByMonsterIdDefault(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// The monster, npc and hero default lookups cast their ids to uint. A double outside the
		// uint range, such as a negative id, gives an unspecified value under C#'s unchecked
		// conversion.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.showMonsterByMonsterIdDefault(arg0, arg1, arg2);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int showNpcByNpcIdDefault(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.showNpcByNpcIdDefault(arg0, arg1, arg2);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int showHeroByHeroIdDefault(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.showHeroByHeroIdDefault(arg0, arg1, arg2);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int showHeroByHeroIdWithMultiPortrait(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 5);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		// The extra int in slot 5 raises the expected count to 5. Like the other integer
		// arguments, it is truncated toward zero.
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		obj.showHeroByHeroIdWithMultiPortrait(arg0, arg1, arg2, arg3);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int showHeroByHeroId(System.IntPtr L) {
		// Three slots: the receiver, a uint id in slot 2, and a callback in slot 3 converted by
		// the same function-or-Action rule as showModelByUrl.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		System.Action arg1 = null;
		LuaInterface.LuaTypes funcType1 = LuaInterface.LuaDLL.lua_type(L, 3);

		if (funcType1 != LuaInterface.LuaTypes.LUA_TFUNCTION) {
			 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		} else {
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = () =>
			{
				func.Call_Void();
			};
		}

		obj.showHeroByHeroId(arg0, arg1);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int showHeroByUID(System.IntPtr L) {
		// Unlike the uint ids of the default lookups, this id is cast to int. It is followed by a
		// float in slot 3 and three booleans in slots 4 to 6.
		LuaScriptMgr.CheckArgsCount(L, 6);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
		obj.showHeroByUID(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EnablePlayAni(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// Only the receiver is checked; enabling playback is left entirely to HeroShowCom.
		obj.EnablePlayAni();
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PlayDisplayAni(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		// PlayDisplayAni returns an operation object. It is the only instance method in this file
		// whose result reaches Lua as an enumerator.
		Water.HeroShowCom.PlayDisplayOperation o = obj.PlayDisplayAni(arg0, arg1);
		// The cast hands Push the value typed as System.Collections.IEnumerator rather than as
		// PlayDisplayOperation. Returning 1 reports that single result.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EnableRotate(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		obj.EnableRotate();
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ForbidClick(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// ForbidClick and EnableClick both read a GameObject from slot 2 and a PointerEventData
		// object from slot 3 and pass them straight through.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		UnityEngine.EventSystems.PointerEventData arg1 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.ForbidClick(arg0, arg1);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EnableClick(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		UnityEngine.EventSystems.PointerEventData arg1 = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.EventSystems.PointerEventData));
		obj.EnableClick(arg0, arg1);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DisableRotate(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		obj.DisableRotate();
		return 0;
	}

	//静态函数调用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int changLayerTo(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// changLayerTo is static, so no receiver is read: the Transform is in slot 1 and the layer
		// int in slot 2. Calling it from Lua with a colon adds a slot and fails the count check of
		// 2.
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.HeroShowCom.changLayerTo(arg0, arg1);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowRoleHero(System.IntPtr L) {
		// Eight slots: the receiver, a Water.Team object in slot 2, five booleans in slots 3 to 7,
		// and a callback in slot 8 handled by the same function-or-Action rule.
		LuaScriptMgr.CheckArgsCount(L, 8);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		Water.Team arg0 = (Water.Team)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.Team));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
		bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
		System.Action arg6 = null;
		LuaInterface.LuaTypes funcType6 = LuaInterface.LuaDLL.lua_type(L, 8);

		if (funcType6 != LuaInterface.LuaTypes.LUA_TFUNCTION) {
			 arg6 = (System.Action)LuaScriptMgr.GetNetObject(L, 8, typeof(System.Action));
		} else {
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 8);
			arg6 = () =>
			{
				func.Call_Void();
			};
		}

		obj.ShowRoleHero(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowRoleByAvatarShowInfo(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// A wrapped Water.AvatarShowInfo in slot 2 and one boolean in slot 3 are passed on in that
		// order.
		Water.AvatarShowInfo arg0 = (Water.AvatarShowInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.AvatarShowInfo));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.ShowRoleByAvatarShowInfo(arg0, arg1);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowScriptRoleHero(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// The Lua table is passed as a LuaTable reference, without being converted into a C# type
		// first.
		LuaInterface.LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 2);
		obj.ShowScriptRoleHero(arg0);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EquipFashion(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// EquipFashion and EquipWing each take one id from slot 2, truncated to int.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.EquipFashion(arg0);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EquipWing(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.EquipWing(arg0);
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ResetOriginal(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// ResetOriginal takes no arguments beyond the receiver.
		obj.ResetOriginal();
		return 0;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetScale(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		// Slot 2 is narrowed to float and passed to GetScale. The Vector3 that comes back is
		// pushed as the one result.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		UnityEngine.Vector3 o = obj.GetScale(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	//对象函数引用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRotation(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.HeroShowCom obj = (Water.HeroShowCom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.HeroShowCom");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		// Three floats from slots 2 to 4 go to GetRotation in that order. The returned Vector3 is
		// pushed, so the call yields one value to Lua.
		UnityEngine.Vector3 o = obj.GetRotation(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	//静态函数调用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeShaderToUIShader(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Static like changLayerTo: the GameObject is in slot 1 and no receiver is read.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		UnityEngine.SkinnedMeshRenderer[] objs = Water.HeroShowCom.ChangeShaderToUIShader(arg0);
		// PushArray sends the returned SkinnedMeshRenderer array to Lua as one value, hence the
		// return of 1.
		LuaScriptMgr.PushArray(L, objs);
		return 1;
	}

	//静态函数调用；
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeShaderToRoleDiffuse(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		// Also static. Nothing is pushed back, so the callback returns 0.
		Water.HeroShowCom.ChangeShaderToRoleDiffuse(arg0);
		return 0;
	}

	/// <summary>
	/// Backs the "__eq" entry from Register. Lua passes the two compared operands in slots 1 and 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are converted with as to UnityEngine.Object. The comparison below
		// therefore uses Unity's overloaded == for that type, which treats a destroyed object as
		// equal to null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The comparison result is pushed as a Lua boolean, the single value this callback
		// returns.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Looked up once when the class is initialized and returned by GetClassType on every call.
	/// </summary>
	private static System.Type classType = typeof(Water.HeroShowCom);
}
