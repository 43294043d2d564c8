/*
 * Exposes the static Water.ChannelManager API to Lua scripts through LuaInterface. Register builds
 * one table of method bindings and one of field getters and setters, and hands both to
 * LuaScriptMgr.RegisterLib under the name Water.ChannelManager. Each method binding checks the Lua
 * argument count, reads arguments from stack slots 1..n, calls the matching static member and
 * pushes any result. Its return value is how many values it left on the stack for Lua. Three
 * bindings accept either a Lua function or a wrapped .NET delegate as a callback, and Lua
 * functions are wrapped in delegates that call back into Lua. Field setters write straight into
 * static state on ChannelManager, so every caller sees the new value.
 */
using System;
using LuaInterface;

public class Water_ChannelManagerWrap
{
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call without calling
	/// typeof again.
	/// </summary>
	private static Type classType = typeof(Water.ChannelManager);

	public static void Register(IntPtr L)
	{
		// The string on each entry is the key Lua code uses; New is routed to the constructor
		// wrapper rather than to a ChannelManager method.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("hasChannelSDK", new LuaCSFunction(Water_ChannelManagerWrap.hasChannelSDK)),
			new LuaMethod("getChannelId", new LuaCSFunction(Water_ChannelManagerWrap.getChannelId)),
			new LuaMethod("login", new LuaCSFunction(Water_ChannelManagerWrap.login)),
			new LuaMethod("isLogined", new LuaCSFunction(Water_ChannelManagerWrap.isLogined)),
			new LuaMethod("switchUser", new LuaCSFunction(Water_ChannelManagerWrap.switchUser)),
			new LuaMethod("exitGame", new LuaCSFunction(Water_ChannelManagerWrap.exitGame)),
			new LuaMethod("purchase", new LuaCSFunction(Water_ChannelManagerWrap.purchase)),
			new LuaMethod("notifyPurchaseResult", new LuaCSFunction(Water_ChannelManagerWrap.notifyPurchaseResult)),
			new LuaMethod("sendRoleInfo", new LuaCSFunction(Water_ChannelManagerWrap.sendRoleInfo)),
			new LuaMethod("isFacebookEnabled", new LuaCSFunction(Water_ChannelManagerWrap.isFacebookEnabled)),
			new LuaMethod("sendFacebookShare", new LuaCSFunction(Water_ChannelManagerWrap.sendFacebookShare)),
			new LuaMethod("sendFacebookUp", new LuaCSFunction(Water_ChannelManagerWrap.sendFacebookUp)),
			new LuaMethod("sendPersonalCenter", new LuaCSFunction(Water_ChannelManagerWrap.sendPersonalCenter)),
			new LuaMethod("sendChannelEvent", new LuaCSFunction(Water_ChannelManagerWrap.sendChannelEvent)),
			new LuaMethod("onLogined", new LuaCSFunction(Water_ChannelManagerWrap.onLogined)),
			new LuaMethod("onLogout", new LuaCSFunction(Water_ChannelManagerWrap.onLogout)),
			new LuaMethod("onFacebookShareResult", new LuaCSFunction(Water_ChannelManagerWrap.onFacebookShareResult)),
			new LuaMethod("New", new LuaCSFunction(Water_ChannelManagerWrap._CreateWater_ChannelManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(Water_ChannelManagerWrap.GetClassType))
		};
		// An entry whose setter is null is read-only from Lua; an entry with a setter lets Lua
		// assign to the static member on ChannelManager.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("PlatIdBelteVikHaiWai", new LuaCSFunction(Water_ChannelManagerWrap.get_PlatIdBelteVikHaiWai), null),
			new LuaField("PlatIdFusion", new LuaCSFunction(Water_ChannelManagerWrap.get_PlatIdFusion), null),
			new LuaField("SDKLogout", new LuaCSFunction(Water_ChannelManagerWrap.get_SDKLogout), null),
			new LuaField("userSwitched", new LuaCSFunction(Water_ChannelManagerWrap.get_userSwitched), new LuaCSFunction(Water_ChannelManagerWrap.set_userSwitched)),
			new LuaField("SendTypeEnterGame", new LuaCSFunction(Water_ChannelManagerWrap.get_SendTypeEnterGame), new LuaCSFunction(Water_ChannelManagerWrap.set_SendTypeEnterGame)),
			new LuaField("SendTypeExitGame", new LuaCSFunction(Water_ChannelManagerWrap.get_SendTypeExitGame), new LuaCSFunction(Water_ChannelManagerWrap.set_SendTypeExitGame)),
			new LuaField("SendTypeLevelUp", new LuaCSFunction(Water_ChannelManagerWrap.get_SendTypeLevelUp), new LuaCSFunction(Water_ChannelManagerWrap.set_SendTypeLevelUp)),
			new LuaField("SendTypeNewRole", new LuaCSFunction(Water_ChannelManagerWrap.get_SendTypeNewRole), new LuaCSFunction(Water_ChannelManagerWrap.set_SendTypeNewRole)),
			new LuaField("SendTypeVipLevelUp", new LuaCSFunction(Water_ChannelManagerWrap.get_SendTypeVipLevelUp), new LuaCSFunction(Water_ChannelManagerWrap.set_SendTypeVipLevelUp)),
			new LuaField("FacebookShareResultSuccess", new LuaCSFunction(Water_ChannelManagerWrap.get_FacebookShareResultSuccess), null),
			new LuaField("FacebookShareResultError", new LuaCSFunction(Water_ChannelManagerWrap.get_FacebookShareResultError), null),
			new LuaField("EventGuideEnd", new LuaCSFunction(Water_ChannelManagerWrap.get_EventGuideEnd), new LuaCSFunction(Water_ChannelManagerWrap.set_EventGuideEnd)),
			new LuaField("EventGameLoadingStart", new LuaCSFunction(Water_ChannelManagerWrap.get_EventGameLoadingStart), new LuaCSFunction(Water_ChannelManagerWrap.set_EventGameLoadingStart)),
			new LuaField("EventFirstEnterCity", new LuaCSFunction(Water_ChannelManagerWrap.get_EventFirstEnterCity), new LuaCSFunction(Water_ChannelManagerWrap.set_EventFirstEnterCity)),
			new LuaField("uid", new LuaCSFunction(Water_ChannelManagerWrap.get_uid), null)
		};
		// Must run on a live Lua state before any script touches Water.ChannelManager; object is
		// passed as the base type for the registered library.
		LuaScriptMgr.RegisterLib(L, "Water.ChannelManager", typeof(Water.ChannelManager), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_ChannelManager(IntPtr L)
	{
		int result;
		// Only a call with no arguments builds an instance; for example,
		// Water.ChannelManager.New(1) leaves one value on the stack, so gettop returns 1 and the
		// error branch runs.
		if (LuaDLL.lua_gettop(L) == 0)
		{
			Water.ChannelManager obj = new Water.ChannelManager();
			// One object is pushed, which matches the result count of 1 returned below.
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else
		{
			// Reports the wrong argument count as a Lua error that names the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.ChannelManager.New");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_ChannelManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlatIdBelteVikHaiWai(IntPtr L)
	{
		// Pushes a fixed literal instead of reading ChannelManager, and the field has no setter,
		// so Lua always gets this exact number.
		LuaScriptMgr.Push(L, 700002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlatIdFusion(IntPtr L)
	{
		// Same as the getter above: a fixed literal with no setter behind it.
		LuaScriptMgr.Push(L, 700011);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SDKLogout(IntPtr L)
	{
		// A fixed string, read-only from Lua.
		LuaScriptMgr.Push(L, "ChannelManager_SDKLogout");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_userSwitched(IntPtr L)
	{
		// Reads the static field on each access, so Lua sees changes made from C# as well as
		// changes made through set_userSwitched.
		LuaScriptMgr.Push(L, Water.ChannelManager.userSwitched);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SendTypeEnterGame(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ChannelManager.SendTypeEnterGame);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SendTypeExitGame(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ChannelManager.SendTypeExitGame);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SendTypeLevelUp(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ChannelManager.SendTypeLevelUp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SendTypeNewRole(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ChannelManager.SendTypeNewRole);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SendTypeVipLevelUp(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ChannelManager.SendTypeVipLevelUp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FacebookShareResultSuccess(IntPtr L)
	{
		// Literal 0, paired with the -1 pushed by get_FacebookShareResultError; both are fixed and
		// read-only.
		LuaScriptMgr.Push(L, 0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FacebookShareResultError(IntPtr L)
	{
		LuaScriptMgr.Push(L, -1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EventGuideEnd(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ChannelManager.EventGuideEnd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EventGameLoadingStart(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ChannelManager.EventGameLoadingStart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EventFirstEnterCity(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ChannelManager.EventFirstEnterCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uid(IntPtr L)
	{
		// Read-only from Lua: the fields table gives uid no setter, so only C# code can change it.
		LuaScriptMgr.Push(L, Water.ChannelManager.uid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_userSwitched(IntPtr L)
	{
		// In a field assignment the stack holds the target and the key first, so the new value
		// sits in slot 3.
		Water.ChannelManager.userSwitched = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SendTypeEnterGame(IntPtr L)
	{
		// Same slot-3 convention; the value is read as a string and replaces the static field for
		// all callers.
		Water.ChannelManager.SendTypeEnterGame = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SendTypeExitGame(IntPtr L)
	{
		Water.ChannelManager.SendTypeExitGame = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SendTypeLevelUp(IntPtr L)
	{
		Water.ChannelManager.SendTypeLevelUp = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SendTypeNewRole(IntPtr L)
	{
		Water.ChannelManager.SendTypeNewRole = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SendTypeVipLevelUp(IntPtr L)
	{
		Water.ChannelManager.SendTypeVipLevelUp = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EventGuideEnd(IntPtr L)
	{
		Water.ChannelManager.EventGuideEnd = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EventGameLoadingStart(IntPtr L)
	{
		Water.ChannelManager.EventGameLoadingStart = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EventFirstEnterCity(IntPtr L)
	{
		Water.ChannelManager.EventFirstEnterCity = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int hasChannelSDK(IntPtr L)
	{
		// Any argument makes the call fail before ChannelManager is reached.
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool result = Water.ChannelManager.hasChannelSDK();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getChannelId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int channelId = Water.ChannelManager.getChannelId();
		LuaScriptMgr.Push(L, channelId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int login(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Action<string> callback = null;
		// The callback slot may hold a Lua function or an object already holding a .NET
		// Action<string>; the branch picks the matching conversion.
		LuaTypes argType = LuaDLL.lua_type(L, 1);
		if (argType != LuaTypes.LUA_TFUNCTION)
		{
			// A non-function value is converted as a .NET object of type Action<string>.
			callback = (Action<string>)LuaScriptMgr.GetNetObject(L, 1, typeof(Action<string>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			// The closure captures func and L, so the Lua function stays reachable for as long as
			// ChannelManager keeps the delegate.
			callback = delegate(string param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				// PCall is told one argument was pushed, the string passed to the callback; Lua
				// return values are not read back.
				func.PCall(top, 1);
				// EndPCall gets the top saved by BeginPCall, so the stack is handed back at the
				// same depth after each callback.
				func.EndPCall(top);
			};
		}
		// Nothing is returned to Lua here; any result from login reaches Lua only when
		// ChannelManager invokes the callback.
		Water.ChannelManager.login(callback);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isLogined(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool result = Water.ChannelManager.isLogined();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int switchUser(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Action<string> callback = null;
		LuaTypes argType = LuaDLL.lua_type(L, 1);
		// Same callback handling as login: a Lua function is wrapped, and any other value is
		// converted to Action<string>.
		if (argType != LuaTypes.LUA_TFUNCTION)
		{
			callback = (Action<string>)LuaScriptMgr.GetNetObject(L, 1, typeof(Action<string>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			callback = delegate(string param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		// Like login, this returns no values to Lua; the outcome arrives through the callback.
		Water.ChannelManager.switchUser(callback);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int exitGame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The string returned by ChannelManager.exitGame is pushed as the single Lua result.
		string result = Water.ChannelManager.exitGame();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int purchase(IntPtr L)
	{
		// Exactly six arguments are required, in this order: product id, price, name, description,
		// extra string and count.
		LuaScriptMgr.CheckArgsCount(L, 6);
		string productId = LuaScriptMgr.GetLuaString(L, 1);
		// The Lua number is narrowed to float, so a price that needs more precision than a float
		// holds is rounded.
		float price = (float)LuaScriptMgr.GetNumber(L, 2);
		string productName = LuaScriptMgr.GetLuaString(L, 3);
		string productDesc = LuaScriptMgr.GetLuaString(L, 4);
		string extra = LuaScriptMgr.GetLuaString(L, 5);
		// The cast truncates toward zero; for example, a count of 2.9 from Lua becomes 2.
		int count = (int)LuaScriptMgr.GetNumber(L, 6);
		Water.ChannelManager.purchase(productId, price, productName, productDesc, extra, count);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int notifyPurchaseResult(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The cast truncates the same way, so a code of 1.5 is passed as 1.
		int code = (int)LuaScriptMgr.GetNumber(L, 1);
		string info = LuaScriptMgr.GetLuaString(L, 2);
		Water.ChannelManager.notifyPurchaseResult(code, info);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sendRoleInfo(IntPtr L)
	{
		// All eleven values are read as strings and passed by position, so the Lua caller must use
		// the order ChannelManager.sendRoleInfo expects.
		LuaScriptMgr.CheckArgsCount(L, 11);
		string info1 = LuaScriptMgr.GetLuaString(L, 1);
		string info2 = LuaScriptMgr.GetLuaString(L, 2);
		string info3 = LuaScriptMgr.GetLuaString(L, 3);
		string info4 = LuaScriptMgr.GetLuaString(L, 4);
		string info5 = LuaScriptMgr.GetLuaString(L, 5);
		string info6 = LuaScriptMgr.GetLuaString(L, 6);
		string info7 = LuaScriptMgr.GetLuaString(L, 7);
		string info8 = LuaScriptMgr.GetLuaString(L, 8);
		string info9 = LuaScriptMgr.GetLuaString(L, 9);
		string info10 = LuaScriptMgr.GetLuaString(L, 10);
		string info11 = LuaScriptMgr.GetLuaString(L, 11);
		Water.ChannelManager.sendRoleInfo(info1, info2, info3, info4, info5, info6, info7, info8, info9, info10, info11);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isFacebookEnabled(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool result = Water.ChannelManager.isFacebookEnabled();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sendFacebookShare(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		string title = LuaScriptMgr.GetLuaString(L, 1);
		string caption = LuaScriptMgr.GetLuaString(L, 2);
		string link = LuaScriptMgr.GetLuaString(L, 3);
		string picture = LuaScriptMgr.GetLuaString(L, 4);
		// The fifth slot holds the share callback, typed as ChannelManager.FacebookShareResult,
		// which takes one int.
		Water.ChannelManager.FacebookShareResult callback = null;
		LuaTypes argType = LuaDLL.lua_type(L, 5);
		if (argType != LuaTypes.LUA_TFUNCTION)
		{
			// A non-function value is converted as a .NET object of the FacebookShareResult
			// delegate type.
			callback = (Water.ChannelManager.FacebookShareResult)LuaScriptMgr.GetNetObject(L, 5, typeof(Water.ChannelManager.FacebookShareResult));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
			// Unlike the string callbacks above, this wrapper pushes the int it receives as a Lua
			// number before calling the captured function.
			callback = delegate(int param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		// The four strings and the callback go to ChannelManager.sendFacebookShare; the share
		// outcome reaches Lua only when the callback is invoked.
		Water.ChannelManager.sendFacebookShare(title, caption, link, picture, callback);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sendFacebookUp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The single argument is passed on as a string without any other handling.
		string data = LuaScriptMgr.GetLuaString(L, 1);
		Water.ChannelManager.sendFacebookUp(data);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sendPersonalCenter(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments and returns nothing to Lua.
		Water.ChannelManager.sendPersonalCenter();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sendChannelEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The event name is a plain Lua string; the EventGuideEnd, EventGameLoadingStart and
		// EventFirstEnterCity fields hold string values that can be passed here.
		string eventName = LuaScriptMgr.GetLuaString(L, 1);
		Water.ChannelManager.sendChannelEvent(eventName);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onLogined(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Lua code can call this entry point itself, passing one string to
		// ChannelManager.onLogined.
		string data = LuaScriptMgr.GetLuaString(L, 1);
		Water.ChannelManager.onLogined(data);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onLogout(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments, so the call carries no data to ChannelManager.onLogout.
		Water.ChannelManager.onLogout();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onFacebookShareResult(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The result is read as a string from slot 1 and passed to
		// ChannelManager.onFacebookShareResult unchanged.
		string result = LuaScriptMgr.GetLuaString(L, 1);
		Water.ChannelManager.onFacebookShareResult(result);
		return 0;
	}
}
