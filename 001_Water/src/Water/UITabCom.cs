/*
 * Keeps one selected index over a list of toggles and keeps the toggles in step with it.
 * InitUIView or addToggle fill tog_list, and BindEvent hooks one listener to each toggle. Each
 * listener is stored in _bound at the same position, so unbind can remove exactly those. A
 * listener passes turn-on events to onToggleOn, which asks the C# and then the Lua guard before it
 * either sets SelectTabIndex or restores the old toggle. Dispose unbinds and drops both select
 * callbacks.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

namespace Water
{
	/// <summary>
	/// A row of tab toggles, one of them on. Turning a toggle on selects its tab, once
	/// BeforSelectChangeCheck (and its Lua form) allow it; else the selected toggle is turned on again.
	/// Selecting a tab, also by setting SelectTabIndex, calls selectCallBack with its index.
	/// </summary>
	public class UITabCom : UIStaticCom
	{
		public List<Toggle> tog_list = new List<Toggle>();

		public Action<int> selectCallBack;

		public LuaFunction BeforSelectChangeCheck_Lua;

		public Func<int, bool> BeforSelectChangeCheck;

		private LuaFunction _selectCallBackScript;

		/// <summary>
		/// -1 means nothing is selected yet; it never equals a toggle index, so the first turned-on
		/// toggle gets past the same-index check.
		/// </summary>
		private int _selectTabIndex = -1;

		/// <summary>
		/// The listener added to tog_list[i] is kept at index i, and unbind relies on that pairing.
		/// </summary>
		private List<UnityEngine.Events.UnityAction<bool>> _bound = new List<UnityEngine.Events.UnityAction<bool>>();

		public int SelectTabIndex
		{
			get { return _selectTabIndex; }
			set
			{
				// Stored before the toggles change: turning tog_list[value] on fires its listener,
				// and onToggleOn then sees the same index and returns early. The callbacks still
				// run on every set, even when the value is unchanged.
				_selectTabIndex = value;
				for (int i = 0; i < tog_list.Count; i++)
				{
					tog_list[i].isOn = i == value;
				}
				if (selectCallBack != null)
				{
					selectCallBack(value);
				}
				if (_selectCallBackScript != null)
				{
					_selectCallBackScript.Call(value);
				}
			}
		}

		public static UITabCom addUITabComp(GameObject go_)
		{
			UITabCom com = go_.GetComponent<UITabCom>();
			if (com == null)
			{
				com = go_.AddComponent<UITabCom>();
			}
			return com;
		}

		/// <summary>
		/// Takes the toggles among the children when none were added.
		/// </summary>
		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			if (tog_list.Count == 0)
			{
				for (int i = 0; i < transform.childCount; i++)
				{
					Toggle tog = transform.GetChild(i).GetComponent<Toggle>();
					if (tog != null)
					{
						tog_list.Add(tog);
					}
				}
			}
			BindEvent();
		}

		public void addToggle(Toggle tog_)
		{
			tog_list.Add(tog_);
			BindEvent();
		}

		public void removeAllTogs()
		{
			// Unbinding comes before clearing, because unbind finds each listener's toggle by
			// index in tog_list.
			unbind();
			tog_list.Clear();
		}

		public void BindEvent()
		{
			// Unbinding first keeps a toggle from getting a second listener when BindEvent runs
			// again, as it does on each addToggle.
			unbind();
			for (int i = 0; i < tog_list.Count; i++)
			{
				// The copy gives each closure its own index; capturing i itself would leave every
				// listener with the loop's final value.
				int idx = i;
				UnityEngine.Events.UnityAction<bool> call = delegate (bool isOn_)
				{
					if (isOn_)
					{
						onToggleOn(idx);
					}
				};
				tog_list[i].onValueChanged.AddListener(call);
				_bound.Add(call);
			}
		}

		public void SetSelectCallBackScript(LuaFunction func_)
		{
			_selectCallBackScript = func_;
		}

		public void SetAllToggleIsActive(bool active_)
		{
			foreach (Toggle tog in tog_list)
			{
				tog.gameObject.SetActive(active_);
			}
		}

		public void SetAllToggleIsInteractable(bool interactable_)
		{
			foreach (Toggle tog in tog_list)
			{
				tog.interactable = interactable_;
			}
		}

		public override void Dispose()
		{
			unbind();
			selectCallBack = null;
			_selectCallBackScript = null;
			base.Dispose();
		}

		private void onToggleOn(int idx_)
		{
			if (idx_ == _selectTabIndex)
			{
				return;
			}
			// The Lua guard runs only when the C# guard allowed the change. It allows only when
			// its first return value is the boolean true.
			bool allowed = BeforSelectChangeCheck == null || BeforSelectChangeCheck(idx_);
			if (allowed && BeforSelectChangeCheck_Lua != null)
			{
				object[] rets = BeforSelectChangeCheck_Lua.Call(idx_);
				allowed = rets != null && rets.Length > 0 && rets[0] is bool && (bool)rets[0];
			}
			if (allowed)
			{
				SelectTabIndex = idx_;
			}
			else
			{
				// On rejection the toggle goes back off and the previous one back on. With no
				// prior selection (-1), all toggles stay off.
				tog_list[idx_].isOn = false;
				if (_selectTabIndex >= 0 && _selectTabIndex < tog_list.Count)
				{
					tog_list[_selectTabIndex].isOn = true;
				}
			}
		}

		private void unbind()
		{
			for (int i = 0; i < _bound.Count && i < tog_list.Count; i++)
			{
				tog_list[i].onValueChanged.RemoveListener(_bound[i]);
			}
			_bound.Clear();
		}
	}
}
