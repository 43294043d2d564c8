/*
 * Exposes the Icon80 UI component to Lua scripts through static callbacks that LuaInterface calls
 * with a Lua state pointer. Register builds two tables and hands them to LuaScriptMgr.RegisterLib
 * under the name "Water.Icon80", with UIBaseComponent passed as the base type. The first table
 * maps method names to wrappers and the second pairs each exposed field with a getter and a
 * setter. Each field accessor takes the instance from Lua stack slot 1 and raises a Lua error when
 * there is none; a getter then pushes the field, and a setter stores the value from slot 3. Each
 * method wrapper checks the argument count, fetches the instance with GetUnityObjectSelf, converts
 * the other arguments to C# types, calls the matching Icon80 method and pushes any return value.
 */
using System;
using LuaInterface;
using Water;

public class Water_Icon80Wrap
{
	/// <summary>
	/// Built once for the class and pushed unchanged by GetClassType on every call.
	/// </summary>
	private static Type classType = typeof(Icon80);

	/// <summary>
	/// Register and every callback are static, so nothing in this class depends on having an
	/// instance of it.
	/// </summary>
	public Water_Icon80Wrap()
	{
	}

	/// <summary>
	/// Must run on a Lua state before scripts use Water.Icon80. A new Icon80 member becomes visible
	/// to Lua only when it gets an entry in one of these arrays and a matching wrapper function
	/// below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The Lua-visible names match the Icon80 method each wrapper calls, so renaming one side
		// alone breaks scripts that use the old name. "New" maps to the error-raising constructor
		// stub and "__eq" maps to Lua_Eq; "__eq" is the name Lua looks up for its equality
		// metamethod.
		LuaMethod[] array = new LuaMethod[] { new LuaMethod("InitUIView", Water_Icon80Wrap.InitUIView), new LuaMethod("showStar", Water_Icon80Wrap.showStar), new LuaMethod("showUpLabel", Water_Icon80Wrap.showUpLabel), new LuaMethod("SetColor", Water_Icon80Wrap.SetColor), new LuaMethod("SetEffectColor", Water_Icon80Wrap.SetEffectColor), new LuaMethod("SetAndGetColor", Water_Icon80Wrap.SetAndGetColor), new LuaMethod("SetLevel", Water_Icon80Wrap.SetLevel), new LuaMethod("SetBottomLevel", Water_Icon80Wrap.SetBottomLevel), new LuaMethod("SetPiece", Water_Icon80Wrap.SetPiece), new LuaMethod("SetCard", Water_Icon80Wrap.SetCard), new LuaMethod("ShowColorMode", Water_Icon80Wrap.ShowColorMode), new LuaMethod("ShowEnable", Water_Icon80Wrap.ShowEnable), new LuaMethod("LoadIcon_ImgSprite", Water_Icon80Wrap.LoadIcon_ImgSprite), new LuaMethod("LoadIcon_ImgSpriteGrey", Water_Icon80Wrap.LoadIcon_ImgSpriteGrey), new LuaMethod("InitNumTxt", Water_Icon80Wrap.InitNumTxt), new LuaMethod("SetNum", Water_Icon80Wrap.SetNum), new LuaMethod("ShowNumTxt", Water_Icon80Wrap.ShowNumTxt), new LuaMethod("disableRayCast", Water_Icon80Wrap.disableRayCast), new LuaMethod("scriptVisible", Water_Icon80Wrap.scriptVisible), new LuaMethod("GetClickPanel", Water_Icon80Wrap.GetClickPanel), new LuaMethod("New", Water_Icon80Wrap._CreateWater_Icon80), new LuaMethod("GetClassType", Water_Icon80Wrap.GetClassType), new LuaMethod("__eq", Water_Icon80Wrap.Lua_Eq) };
		// Every entry has both a getter and a setter, so Lua can read and overwrite all 23 listed
		// members, including the close_img_OnClick callback. A read-only member would need its own
		// pattern here.
		LuaField[] luaField = new LuaField[] { new LuaField("back_img", new LuaCSFunction(Water_Icon80Wrap.get_back_img), new LuaCSFunction(Water_Icon80Wrap.set_back_img)), new LuaField("icon_img", new LuaCSFunction(Water_Icon80Wrap.get_icon_img), new LuaCSFunction(Water_Icon80Wrap.set_icon_img)), new LuaField("piece_img", new LuaCSFunction(Water_Icon80Wrap.get_piece_img), new LuaCSFunction(Water_Icon80Wrap.set_piece_img)), new LuaField("num_txt", new LuaCSFunction(Water_Icon80Wrap.get_num_txt), new LuaCSFunction(Water_Icon80Wrap.set_num_txt)), new LuaField("quality_panel", new LuaCSFunction(Water_Icon80Wrap.get_quality_panel), new LuaCSFunction(Water_Icon80Wrap.set_quality_panel)), new LuaField("color_panel", new LuaCSFunction(Water_Icon80Wrap.get_color_panel), new LuaCSFunction(Water_Icon80Wrap.set_color_panel)), new LuaField("herocolor_img", new LuaCSFunction(Water_Icon80Wrap.get_herocolor_img), new LuaCSFunction(Water_Icon80Wrap.set_herocolor_img)), new LuaField("labelall_panel", new LuaCSFunction(Water_Icon80Wrap.get_labelall_panel), new LuaCSFunction(Water_Icon80Wrap.set_labelall_panel)), new LuaField("label_panel", new LuaCSFunction(Water_Icon80Wrap.get_label_panel), new LuaCSFunction(Water_Icon80Wrap.set_label_panel)), new LuaField("select_img", new LuaCSFunction(Water_Icon80Wrap.get_select_img), new LuaCSFunction(Water_Icon80Wrap.set_select_img)), new LuaField("enable_img", new LuaCSFunction(Water_Icon80Wrap.get_enable_img), new LuaCSFunction(Water_Icon80Wrap.set_enable_img)), new LuaField("close_img", new LuaCSFunction(Water_Icon80Wrap.get_close_img), new LuaCSFunction(Water_Icon80Wrap.set_close_img)), new LuaField("waikuang_img", new LuaCSFunction(Water_Icon80Wrap.get_waikuang_img), new LuaCSFunction(Water_Icon80Wrap.set_waikuang_img)), new LuaField("click_panel", new LuaCSFunction(Water_Icon80Wrap.get_click_panel), new LuaCSFunction(Water_Icon80Wrap.set_click_panel)), new LuaField("kapai_img", new LuaCSFunction(Water_Icon80Wrap.get_kapai_img), new LuaCSFunction(Water_Icon80Wrap.set_kapai_img)), new LuaField("bg_lv_img", new LuaCSFunction(Water_Icon80Wrap.get_bg_lv_img), new LuaCSFunction(Water_Icon80Wrap.set_bg_lv_img)), new LuaField("lv_txt", new LuaCSFunction(Water_Icon80Wrap.get_lv_txt), new LuaCSFunction(Water_Icon80Wrap.set_lv_txt)), new LuaField("rbSWC", new LuaCSFunction(Water_Icon80Wrap.get_rbSWC), new LuaCSFunction(Water_Icon80Wrap.set_rbSWC)), new LuaField("level_txt", new LuaCSFunction(Water_Icon80Wrap.get_level_txt), new LuaCSFunction(Water_Icon80Wrap.set_level_txt)), new LuaField("star_panel", new LuaCSFunction(Water_Icon80Wrap.get_star_panel), new LuaCSFunction(Water_Icon80Wrap.set_star_panel)), new LuaField("icon_url", new LuaCSFunction(Water_Icon80Wrap.get_icon_url), new LuaCSFunction(Water_Icon80Wrap.set_icon_url)), new LuaField("load_url", new LuaCSFunction(Water_Icon80Wrap.get_load_url), new LuaCSFunction(Water_Icon80Wrap.set_load_url)), new LuaField("close_img_OnClick", new LuaCSFunction(Water_Icon80Wrap.get_close_img_OnClick), new LuaCSFunction(Water_Icon80Wrap.set_close_img_OnClick)) };
		// The dotted name "Water.Icon80" is also passed to GetUnityObjectSelf in every method
		// wrapper, so the two strings must change together.
		LuaScriptMgr.RegisterLib(L, "Water.Icon80", typeof(Icon80), array, luaField, typeof(UIBaseComponent));
	}

	/// <summary>
	/// The attribute marks a static method that native Lua code calls back into, which
	/// ahead-of-time compiled Mono and IL2CPP builds need in order to marshal the delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_Icon80(IntPtr L)
	{
		// Any call to Water.Icon80.New() from Lua ends here with an error, so Lua code cannot
		// create an Icon80 through this table.
		LuaDLL.luaL_error(L, "Water.Icon80 class does not have a constructor function");
		// luaL_error raises a Lua error and does not return normally, so this zero result count is
		// not reached in practice.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Returns one value to Lua: the cached Type from classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_back_img(IntPtr L)
	{
		// Slot 1 holds the value being indexed, and GetLuaObject fetches the C# object behind it.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of some other C# type would throw InvalidCastException at this cast,
		// instead of taking the Lua error path below.
		Icon80 icon80 = (Icon80)luaObject;
		// A null result leads to one of two error messages, chosen by the Lua type of slot 1.
		if (icon80 == null)
		{
			// When slot 1 is not a table, for example nil, the message follows Lua's usual wording
			// for indexing a nil value.
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index back_img on a nil value");
			}
			else
			{
				// When slot 1 is a table that maps to no instance, the member is reported as
				// unknown instead.
				LuaDLL.luaL_error(L, "unknown member name back_img");
			}
		}
		// This line runs only with a non-null instance, because luaL_error raises a Lua error
		// instead of returning.
		LuaScriptMgr.Push(L, icon80.back_img);
		// The return value is the number of results left on the stack, which here is the one
		// pushed field value.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_icon_img(IntPtr L)
	{
		// This getter follows get_back_img step for step. A copy of this pattern must change the
		// field name in both messages and in the pushed member.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index icon_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name icon_img");
			}
		}
		LuaScriptMgr.Push(L, icon80.icon_img);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_piece_img(IntPtr L)
	{
		// Same instance check as the other getters; only piece_img and its names differ.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index piece_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name piece_img");
			}
		}
		LuaScriptMgr.Push(L, icon80.piece_img);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_num_txt(IntPtr L)
	{
		// num_txt is a TextMeshProUGUI according to set_num_txt, so Lua receives the text
		// component itself, not its text.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index num_txt on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name num_txt");
			}
		}
		LuaScriptMgr.Push(L, icon80.num_txt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_quality_panel(IntPtr L)
	{
		// Panel getters such as this one return the Transform stored by the matching setter.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index quality_panel on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name quality_panel");
			}
		}
		LuaScriptMgr.Push(L, icon80.quality_panel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_color_panel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index color_panel on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name color_panel");
			}
		}
		LuaScriptMgr.Push(L, icon80.color_panel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_herocolor_img(IntPtr L)
	{
		// herocolor_img holds a Transform, not an Image, as set_herocolor_img shows.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index herocolor_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name herocolor_img");
			}
		}
		LuaScriptMgr.Push(L, icon80.herocolor_img);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_labelall_panel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index labelall_panel on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name labelall_panel");
			}
		}
		LuaScriptMgr.Push(L, icon80.labelall_panel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_label_panel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index label_panel on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name label_panel");
			}
		}
		LuaScriptMgr.Push(L, icon80.label_panel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_select_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index select_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name select_img");
			}
		}
		LuaScriptMgr.Push(L, icon80.select_img);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enable_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index enable_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name enable_img");
			}
		}
		LuaScriptMgr.Push(L, icon80.enable_img);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_close_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index close_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name close_img");
			}
		}
		LuaScriptMgr.Push(L, icon80.close_img);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_waikuang_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index waikuang_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name waikuang_img");
			}
		}
		LuaScriptMgr.Push(L, icon80.waikuang_img);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_click_panel(IntPtr L)
	{
		// click_panel is returned as a Transform. GetClickPanel, by contrast, returns a
		// GameObject.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index click_panel on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name click_panel");
			}
		}
		LuaScriptMgr.Push(L, icon80.click_panel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kapai_img(IntPtr L)
	{
		// kapai_img is a UIImageMultipleSprites, the same type that SetAndGetColor returns.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index kapai_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name kapai_img");
			}
		}
		LuaScriptMgr.Push(L, icon80.kapai_img);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bg_lv_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index bg_lv_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name bg_lv_img");
			}
		}
		LuaScriptMgr.Push(L, icon80.bg_lv_img);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lv_txt(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index lv_txt on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name lv_txt");
			}
		}
		LuaScriptMgr.Push(L, icon80.lv_txt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rbSWC(IntPtr L)
	{
		// rbSWC is a StopWatchCom component, as set_rbSWC shows.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index rbSWC on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name rbSWC");
			}
		}
		LuaScriptMgr.Push(L, icon80.rbSWC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_level_txt(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index level_txt on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name level_txt");
			}
		}
		LuaScriptMgr.Push(L, icon80.level_txt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_star_panel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index star_panel on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name star_panel");
			}
		}
		// Uses PushObject rather than the Push used by the other getters. This matches
		// set_star_panel, which reads StarBar through GetNetObject instead of GetUnityObject, so
		// the two calls should stay paired.
		LuaScriptMgr.PushObject(L, icon80.star_panel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_icon_url(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index icon_url on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name icon_url");
			}
		}
		// icon_url is a string field, pushed to Lua as a string.
		LuaScriptMgr.Push(L, icon80.icon_url);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_load_url(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index load_url on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name load_url");
			}
		}
		// load_url is the second string field, written by set_load_url.
		LuaScriptMgr.Push(L, icon80.load_url);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_close_img_OnClick(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index close_img_OnClick on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name close_img_OnClick");
			}
		}
		// The cast to Delegate selects the delegate overload of Push for this UnityAction field.
		LuaScriptMgr.Push(L, (Delegate)icon80.close_img_OnClick);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_back_img(IntPtr L)
	{
		// Setters use the same instance check as the getters. The new value is read from slot 3;
		// slot 2 is not read here.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index back_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name back_img");
			}
		}
		// The type passed to GetUnityObject and the cast must both match the field's declared
		// type, Image here. Later setters follow the same pattern with Transform, TextMeshProUGUI,
		// UIImageMultipleSprites and StopWatchCom.
		icon80.back_img = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		// The setter returns no values to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_icon_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index icon_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name icon_img");
			}
		}
		icon80.icon_img = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_piece_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index piece_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name piece_img");
			}
		}
		icon80.piece_img = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_num_txt(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index num_txt on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name num_txt");
			}
		}
		// The field is typed TextMeshProUGUI, so Lua assigns a text component here, not a plain
		// string.
		icon80.num_txt = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObject(L, 3, typeof(TMPro.TextMeshProUGUI));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_quality_panel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index quality_panel on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name quality_panel");
			}
		}
		// The panel fields take a Transform, so the same type appears in the GetUnityObject call
		// and in the cast.
		icon80.quality_panel = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_color_panel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index color_panel on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name color_panel");
			}
		}
		icon80.color_panel = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_herocolor_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index herocolor_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name herocolor_img");
			}
		}
		// Unlike the Image-typed fields with an _img suffix, herocolor_img is declared as a
		// Transform, and the lookup type follows that.
		icon80.herocolor_img = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_labelall_panel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index labelall_panel on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name labelall_panel");
			}
		}
		icon80.labelall_panel = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_label_panel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index label_panel on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name label_panel");
			}
		}
		icon80.label_panel = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_select_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index select_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name select_img");
			}
		}
		icon80.select_img = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enable_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index enable_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name enable_img");
			}
		}
		icon80.enable_img = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_close_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index close_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name close_img");
			}
		}
		icon80.close_img = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_waikuang_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index waikuang_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name waikuang_img");
			}
		}
		icon80.waikuang_img = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_click_panel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index click_panel on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name click_panel");
			}
		}
		// click_panel is a Transform, while GetClickPanel hands back a GameObject.
		icon80.click_panel = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_kapai_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index kapai_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name kapai_img");
			}
		}
		// This setter uses UIImageMultipleSprites, the type that the SetAndGetColor wrapper pushes
		// back to Lua.
		icon80.kapai_img = (UnityEngine.UI.UIImageMultipleSprites)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.UIImageMultipleSprites));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bg_lv_img(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index bg_lv_img on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name bg_lv_img");
			}
		}
		icon80.bg_lv_img = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lv_txt(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index lv_txt on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name lv_txt");
			}
		}
		icon80.lv_txt = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObject(L, 3, typeof(TMPro.TextMeshProUGUI));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rbSWC(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index rbSWC on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name rbSWC");
			}
		}
		// StopWatchCom is fetched through the same GetUnityObject path as the image fields.
		icon80.rbSWC = (StopWatchCom)LuaScriptMgr.GetUnityObject(L, 3, typeof(StopWatchCom));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_level_txt(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index level_txt on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name level_txt");
			}
		}
		icon80.level_txt = (TMPro.TextMeshProUGUI)LuaScriptMgr.GetUnityObject(L, 3, typeof(TMPro.TextMeshProUGUI));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_star_panel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index star_panel on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name star_panel");
			}
		}
		// This is the only field read through GetNetObject, the general object path;
		// get_star_panel reads it back with PushObject.
		icon80.star_panel = (StarBar)LuaScriptMgr.GetNetObject(L, 3, typeof(StarBar));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_icon_url(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index icon_url on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name icon_url");
			}
		}
		// Both URL fields are read with GetString from slot 3, while method wrappers such as
		// LoadIcon_ImgSprite read strings with GetLuaString.
		icon80.icon_url = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_load_url(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index load_url on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name load_url");
			}
		}
		icon80.load_url = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_close_img_OnClick(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Icon80 icon80 = (Icon80)luaObject;
		if (icon80 == null)
		{
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "attempt to index close_img_OnClick on a nil value");
			}
			else
			{
				LuaDLL.luaL_error(L, "unknown member name close_img_OnClick");
			}
		}
		// A Lua function is wrapped in a delegate; any other value, such as a C# UnityAction
		// already on the stack, is converted through GetNetObject and cast.
		if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION)
		{
			icon80.close_img_OnClick = (UnityEngine.Events.UnityAction)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Events.UnityAction));
		}
		else
		{
			// ToLuaFunction gives a C# handle to the Lua function in slot 3. The lambda below
			// captures that handle, so it stays reachable for as long as the stored delegate does.
			LuaFunction luaFunction = LuaScriptMgr.ToLuaFunction(L, 3);
			// The wrapper passes no arguments and discards any results, which fits UnityAction's
			// parameterless void signature.
			icon80.close_img_OnClick = () => luaFunction.Call_Void();
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitUIView(IntPtr L)
	{
		// The count includes the instance, so 2 means self plus one argument, as in
		// icon:InitUIView(data) with Lua's colon call syntax.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Method wrappers fetch self through GetUnityObjectSelf with the registered class name.
		// Field accessors instead use GetLuaObject and write their own error messages.
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// GetVarObject takes the Lua value in slot 2 as a plain object, and this wrapper adds no
		// type check before passing it to InitUIView.
		object varObject = LuaScriptMgr.GetVarObject(L, 2);
		unityObjectSelf.InitUIView(varObject);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showStar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// Lua numbers are floating point, and the cast to int truncates toward zero, so
		// showStar(3.9) passes 3 and -1.5 passes -1.
		int number = (int)LuaScriptMgr.GetNumber(L, 2);
		unityObjectSelf.showStar(number);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showUpLabel(IntPtr L)
	{
		// Three stack values are expected: self plus two numbers, each truncated to int in the
		// same way as showStar's argument.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		int number = (int)LuaScriptMgr.GetNumber(L, 2);
		int num = (int)LuaScriptMgr.GetNumber(L, 3);
		unityObjectSelf.showUpLabel(number, num);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// Same conversion as showStar: one number truncated to int, and no result is returned.
		int number = (int)LuaScriptMgr.GetNumber(L, 2);
		unityObjectSelf.SetColor(number);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEffectColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// SetEffectColor takes the same single truncated int as SetColor, but calls a separate
		// Icon80 method.
		int number = (int)LuaScriptMgr.GetNumber(L, 2);
		unityObjectSelf.SetEffectColor(number);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAndGetColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		int number = (int)LuaScriptMgr.GetNumber(L, 2);
		// Unlike SetColor, this Icon80 method returns a UIImageMultipleSprites.
		UnityEngine.UI.UIImageMultipleSprites uIImageMultipleSprite = unityObjectSelf.SetAndGetColor(number);
		// The returned sprite component is pushed, so the Lua call yields one value.
		LuaScriptMgr.Push(L, uIImageMultipleSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// The level is truncated to int before it reaches Icon80.
		int number = (int)LuaScriptMgr.GetNumber(L, 2);
		unityObjectSelf.SetLevel(number);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBottomLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// SetBottomLevel takes the same truncated int as SetLevel, but calls a separate Icon80
		// method.
		int number = (int)LuaScriptMgr.GetNumber(L, 2);
		unityObjectSelf.SetBottomLevel(number);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPiece(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// GetBoolean converts slot 2 to the C# bool that SetPiece takes.
		bool boolean = LuaScriptMgr.GetBoolean(L, 2);
		unityObjectSelf.SetPiece(boolean);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCard(IntPtr L)
	{
		// The arguments come in the order bool then number, as in icon:SetCard(flag, n), which
		// makes three stack values counting self.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		bool boolean = LuaScriptMgr.GetBoolean(L, 2);
		int number = (int)LuaScriptMgr.GetNumber(L, 3);
		unityObjectSelf.SetCard(boolean, number);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowColorMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		bool boolean = LuaScriptMgr.GetBoolean(L, 2);
		unityObjectSelf.ShowColorMode(boolean);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowEnable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		bool boolean = LuaScriptMgr.GetBoolean(L, 2);
		unityObjectSelf.ShowEnable(boolean);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadIcon_ImgSprite(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// The string comes through GetLuaString and the flag through GetBoolean, and both pass
		// unchanged to Icon80.LoadIcon_ImgSprite.
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		bool boolean = LuaScriptMgr.GetBoolean(L, 3);
		unityObjectSelf.LoadIcon_ImgSprite(luaString, boolean);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadIcon_ImgSpriteGrey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// Same argument order as LoadIcon_ImgSprite, string then bool, but the call goes to the
		// Grey variant.
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		bool boolean = LuaScriptMgr.GetBoolean(L, 3);
		unityObjectSelf.LoadIcon_ImgSpriteGrey(luaString, boolean);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitNumTxt(IntPtr L)
	{
		// Only self is expected, so a call to icon:InitNumTxt() with any extra argument fails the
		// count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		unityObjectSelf.InitNumTxt();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// SetNum takes a long, so counts beyond the int range keep their integer part. A double
		// holds integers exactly only up to 2^53, so a value such as 9007199254740993 cannot
		// arrive unchanged.
		long number = (long)LuaScriptMgr.GetNumber(L, 2);
		unityObjectSelf.SetNum(number);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowNumTxt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// A single flag is converted and passed on; no value is returned.
		bool boolean = LuaScriptMgr.GetBoolean(L, 2);
		unityObjectSelf.ShowNumTxt(boolean);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int disableRayCast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// The flag goes straight to Icon80.disableRayCast, and nothing is pushed back.
		bool boolean = LuaScriptMgr.GetBoolean(L, 2);
		unityObjectSelf.disableRayCast(boolean);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int scriptVisible(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		bool boolean = LuaScriptMgr.GetBoolean(L, 2);
		// scriptVisible both takes a flag and returns a bool, and that bool is pushed as the
		// single result.
		bool flag = unityObjectSelf.scriptVisible(boolean);
		LuaScriptMgr.Push(L, flag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClickPanel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Icon80 unityObjectSelf = (Icon80)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.Icon80");
		// Returns a GameObject, whereas the click_panel field exposes a Transform.
		UnityEngine.GameObject clickPanel = unityObjectSelf.GetClickPanel();
		LuaScriptMgr.Push(L, clickPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Registered as "__eq" in Register, so this runs when Lua compares two such values with
		// ==.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as operator yields null for any value that is not a UnityEngine.Object, so two such
		// values compare as equal.
		UnityEngine.Object luaObject = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This == is Unity's overloaded operator for UnityEngine.Object: two references to the
		// same live object give true, and a destroyed object also compares equal to null.
		bool flag = luaObject == obj;
		// The comparison result is pushed as a Lua boolean, giving one result.
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
