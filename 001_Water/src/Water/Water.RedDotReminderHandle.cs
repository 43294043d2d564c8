using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// The red dots of the UI: one RedDotState per (handle id, parameter), and the transforms that
	/// show each. A transform shows its dot as a child named RedDotGameObjectName.
	/// </summary>
	public class RedDotReminderHandle
	{
		public static readonly string RedDotGameObjectName = "RedDot";
		public static readonly string RedDotPanelName = "reddot_panel";

		private static Dictionary<RedDotID, RedDotState> states = new Dictionary<RedDotID, RedDotState>();
		// Each transform lists the states it shows; it shows the dot when any of them is on.
		private static Dictionary<Transform, List<RedDotID>> reminders = new Dictionary<Transform, List<RedDotID>>();

		public static void Clear()
		{
			foreach (var s in states.Values) s.Dispose();
			states.Clear();
			reminders.Clear();
		}

		public static RedDotState GetOrCreateRedDotState(RedDotID id)
		{
			RedDotState state;
			if (!states.TryGetValue(id, out state))
			{
				state = new RedDotState(id);
				states[id] = state;
			}
			return state;
		}

		public static bool GetRedDotStateValue(int handleId, int param)
		{
			return GetOrCreateRedDotState(new RedDotID(handleId, param)).GetValue();
		}

		/// <summary>
		/// The state (handleId, param) depends on (dependHandleId, dependParam): when the latter is
		/// marked dirty, so is the former.
		/// </summary>
		public static void SetRedDotStateDependency(int handleId, int param, int dependHandleId, int dependParam)
		{
			GetOrCreateRedDotState(new RedDotID(dependHandleId, dependParam))
				.AddStateDependency(GetOrCreateRedDotState(new RedDotID(handleId, param)));
		}

		public static void AddRedDotState(RedDotState state)
		{
			states[state.id] = state;
		}

		public static void SetRedDotStateCallback(RedDotID id, RedDotState.RedDotStateCalc cb)
		{
			GetOrCreateRedDotState(id).CalcStateCB = cb;
			MarkRedDotStateDirty(id);
		}

		public static void SetRedDotStateCallbackLua(int handleId, int param, LuaFunction func)
		{
			RedDotID id = new RedDotID(handleId, param);
			GetOrCreateRedDotState(id).CalcStateLua = func;
			MarkRedDotStateDirty(id);
		}

		/// <summary>
		/// The condition may have changed: the state and those depending on it are recomputed, and
		/// the transforms showing them are updated.
		/// </summary>
		public static void MarkRedDotStateDirty(RedDotID id)
		{
			GetOrCreateRedDotState(id).SetDirty();
			Refresh();
		}

		public static void MarkRedDotStateDirty(int handleId, int param)
		{
			MarkRedDotStateDirty(new RedDotID(handleId, param));
		}

		public static void AddRedDotReminderTranMultiHandleID(Transform tran, int param, int[] handleIds)
		{
			foreach (int h in handleIds) Add(tran, new RedDotID(h, param));
			Show(tran);
		}

		public static void RemoveRedDotReminderTranMultiHandleID(Transform tran, int param, int[] handleIds)
		{
			foreach (int h in handleIds) Remove(tran, new RedDotID(h, param));
		}

		public static void AddRedDotReminder(int handleId, int param, Transform[] trans)
		{
			foreach (var t in trans) AddRedDotReminderSingle(handleId, param, t);
		}

		public static void AddRedDotReminderSingle(int handleId, int param, Transform tran)
		{
			Add(tran, new RedDotID(handleId, param));
			Show(tran);
		}

		public static bool IsRedDotDisplay(int handleId, int param)
		{
			return GetRedDotStateValue(handleId, param);
		}

		/// <summary>
		/// A newly opened function may show red dots that were hidden: every state is recomputed.
		/// </summary>
		public static void onFunctionUnlocked(int moduleId)
		{
			foreach (var s in states.Values) s.SetDirty();
			Refresh();
		}

		public static void RemoveRedDotReminder(int handleId, int param, Transform[] trans)
		{
			foreach (var t in trans) Remove(t, new RedDotID(handleId, param));
		}

		public static void RemoveAddRedDotReminder(Transform tran)
		{
			reminders.Remove(tran);
		}

		public static void AddScriptRedDotReminder(int handleId, int param, Transform tran)
		{
			AddRedDotReminderSingle(handleId, param, tran);
		}

		public static void RmoveScriptRedDotReminder(int handleId, int param, Transform tran)
		{
			Remove(tran, new RedDotID(handleId, param));
		}

		/// <summary>
		/// Shows or hides the red dot of tran, making the dot object on first show.
		/// </summary>
		public static void RedDotHandle(bool show, Transform tran)
		{
			if (tran == null) return;
			Transform dot = tran.Find(RedDotGameObjectName);
			if (dot == null)
			{
				if (!show) return;
				dot = new GameObject(RedDotGameObjectName).transform;
				dot.SetParent(tran, false);
			}
			dot.gameObject.SetActive(show);
		}

		private static void Add(Transform tran, RedDotID id)
		{
			List<RedDotID> ids;
			if (!reminders.TryGetValue(tran, out ids))
			{
				ids = new List<RedDotID>();
				reminders[tran] = ids;
			}
			if (!ids.Contains(id)) ids.Add(id);
			GetOrCreateRedDotState(id);
		}

		private static void Remove(Transform tran, RedDotID id)
		{
			List<RedDotID> ids;
			if (tran == null || !reminders.TryGetValue(tran, out ids)) return;
			ids.Remove(id);
			if (ids.Count == 0)
			{
				reminders.Remove(tran);
				RedDotHandle(false, tran);
			}
		}

		private static void Show(Transform tran)
		{
			bool on = false;
			foreach (var id in reminders[tran])
			{
				if (GetOrCreateRedDotState(id).GetValue()) on = true;
			}
			RedDotHandle(on, tran);
		}

		private static void Refresh()
		{
			foreach (var t in new List<Transform>(reminders.Keys))
			{
				if (t == null) reminders.Remove(t);
				else Show(t);
			}
		}
	}
}
