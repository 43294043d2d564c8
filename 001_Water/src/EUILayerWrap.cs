/*
 * Publishes the EUILayer enum to Lua as a table named EUILayer. It has one entry per member, each
 * pushing that member, plus IntToEnum for turning a number back into a layer. Register must be
 * called on a Lua state to install the table; the getters read no arguments and each returns one
 * value.
 */
using System;
using LuaInterface;

public class EUILayerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EUILayer", typeof(EUILayer), enums);
	}

	/// <summary>
	/// The array is built by a static field initializer, so it exists before Register reads it. Lua
	/// finds each entry by its string, so a name must match the member its getter pushes, and a new
	/// EUILayer member needs both a getter and an entry here.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("NoLayer", GetNoLayer),
		new LuaMethod("MainUI", GetMainUI),
		new LuaMethod("PanelMax", GetPanelMax),
		new LuaMethod("HoverView", GetHoverView),
		new LuaMethod("NoticePop", GetNoticePop),
		new LuaMethod("AlertTips", GetAlertTips),
		new LuaMethod("Dialog", GetDialog),
		new LuaMethod("MessageBox", GetMessageBox),
		new LuaMethod("NewHand", GetNewHand),
		new LuaMethod("FloatingWord", GetFloatingWord),
		new LuaMethod("DebugCanvas", GetDebugCanvas),
		new LuaMethod("SystemCanvas", GetSystemCanvas),
		new LuaMethod("Loading", GetLoading),
		new LuaMethod("Select", GetSelect),
		new LuaMethod("TIPS", GetTIPS),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNoLayer(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.NoLayer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMainUI(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.MainUI);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPanelMax(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.PanelMax);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHoverView(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.HoverView);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNoticePop(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.NoticePop);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlertTips(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.AlertTips);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDialog(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.Dialog);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMessageBox(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.MessageBox);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNewHand(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.NewHand);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFloatingWord(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.FloatingWord);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDebugCanvas(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.DebugCanvas);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSystemCanvas(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.SystemCanvas);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLoading(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.Loading);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSelect(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.Select);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTIPS(IntPtr L)
	{
		LuaScriptMgr.Push(L, EUILayer.TIPS);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives a double and the int cast drops the fraction, so 2.9 becomes 2, which
		// is PanelMax. A value Lua cannot convert to a number reads as 0, which is NoLayer.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check: 20 or -1 becomes an EUILayer value that no member names.
		EUILayer o = (EUILayer)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
