/*
 * Exposes PointerEventData to Lua with BaseEventData as its base type and no fields. Its New
 * works: it takes exactly one argument, read as the EventSystem the event belongs to, and pushes
 * the new PointerEventData. Any other argument count raises a Lua error.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_PointerEventDataWrap
{
	static Type classType = typeof(UnityEngine.EventSystems.PointerEventData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateUnityEngine_EventSystems_PointerEventData),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.EventSystems.PointerEventData", classType, regs, fields, typeof(UnityEngine.EventSystems.BaseEventData));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_EventSystems_PointerEventData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// PointerEventData.New(eventSystem) puts one value on the stack; New() or extra arguments
		// reach the error branch.
		if (count == 1)
		{
			UnityEngine.EventSystems.EventSystem arg0 = (UnityEngine.EventSystems.EventSystem)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.EventSystems.EventSystem));
			UnityEngine.EventSystems.PointerEventData obj = new UnityEngine.EventSystems.PointerEventData(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: PointerEventData.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
