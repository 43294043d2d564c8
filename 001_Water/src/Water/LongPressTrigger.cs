/*
 * Turns pointer events on a UI object into down, up, click and long-press behaviour, with handlers
 * set from C# or wrapped from Lua functions. OnPointerDown starts a press and records its time.
 * Update promotes the press to a long press once PressConstTime has passed and opens any
 * registered tips. OnPointerUp or OnPointerExit end the press and close those tips. The
 * _isLongPressed flag links these steps: Update sets it once per press, and the next down clears
 * it or the click that follows consumes it.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Water
{
	/// <summary>
	/// Pointer events of a UI object: down, up and click go to onDown/onUp/onClick with the object.
	/// With tips registered, holding the pointer down for PressConstTime seconds opens the tips view
	/// with its data, and letting go closes it; such a long press is not a click.
	/// </summary>
	public class LongPressTrigger : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, IDropHandler
	{
		public Action<GameObject> onDown;

		public Action<GameObject> onUp;

		public Action<GameObject> onClick;

		public float PressConstTime = 0.5f;

		private UIType _tipsType;

		private object _tipsData;

		private TipsPosDirection _tipsDirection;

		private bool _isPressing;

		private bool _isLongPressed;

		private float _pressTime;

		/// <summary>
		/// Returns the trigger already on go_ or adds one, so repeated calls share one instance and
		/// its handlers.
		/// </summary>
		public static LongPressTrigger Get(GameObject go_)
		{
			LongPressTrigger trigger = go_.GetComponent<LongPressTrigger>();
			if (trigger == null)
			{
				trigger = go_.AddComponent<LongPressTrigger>();
			}
			return trigger;
		}

		public void setOnClickLua(LuaFunction func_)
		{
			onClick = toAction(func_);
		}

		public void setOnDownLua(LuaFunction func_)
		{
			onDown = toAction(func_);
		}

		public void setOnUpkLua(LuaFunction func_)
		{
			onUp = toAction(func_);
		}

		public void RigsterOrUpdataTips(UIType tipsType_, object data_, TipsPosDirection direction_)
		{
			_tipsType = tipsType_;
			_tipsData = data_;
			_tipsDirection = direction_;
		}

		public void ScriptRigsterOrUpdateTips(UIType tipsType_, object data_)
		{
			RigsterOrUpdataTips(tipsType_, data_, TipsPosDirection.left);
		}

		/// <summary>
		/// Lua passes the direction as a number, which is cast straight to TipsPosDirection; the
		/// two-argument overload uses left.
		/// </summary>
		public void ScriptRigsterOrUpdateTips(UIType tipsType_, object data_, int direction_)
		{
			RigsterOrUpdataTips(tipsType_, data_, (TipsPosDirection)direction_);
		}

		public void RemoveTips()
		{
			// Tips are closed before _tipsType is cleared, because closeTips needs the type to
			// know which view to close.
			closeTips();
			_tipsType = null;
			_tipsData = null;
		}

		public void OnPointerDown(PointerEventData eventData)
		{
			_isPressing = true;
			_isLongPressed = false;
			// Real time is used, so Time.timeScale does not change the long-press delay: a press
			// at 10.0 with PressConstTime 0.5 becomes long at the first Update at or after 10.5.
			_pressTime = Time.realtimeSinceStartup;
			if (onDown != null)
			{
				onDown(gameObject);
			}
		}

		public void OnPointerUp(PointerEventData eventData)
		{
			_isPressing = false;
			closeTips();
			if (onUp != null)
			{
				onUp(gameObject);
			}
		}

		public void OnPointerClick(PointerEventData eventData)
		{
			if (_isLongPressed)
			{
				_isLongPressed = false;
				return;
			}
			if (onClick != null)
			{
				onClick(gameObject);
			}
		}

		public void OnPointerExit(PointerEventData eventData)
		{
			_isPressing = false;
			closeTips();
		}

		public void OnPointerEnter(PointerEventData eventData)
		{
		}

		public void OnDrop(PointerEventData eventData)
		{
		}

		private void Update()
		{
			if (_isPressing && !_isLongPressed && Time.realtimeSinceStartup - _pressTime >= PressConstTime)
			{
				// The flag is set even when no tips are registered, so a long press still
				// suppresses the click.
				_isLongPressed = true;
				if (_tipsType != null)
				{
					UIManager.Instance.OpenUI(_tipsType, _tipsData);
				}
			}
		}

		private void closeTips()
		{
			if (_isLongPressed && _tipsType != null)
			{
				UIManager.Instance.CloseUI(_tipsType);
			}
		}

		private Action<GameObject> toAction(LuaFunction func_)
		{
			if (func_ == null)
			{
				return null;
			}
			return delegate (GameObject go_)
			{
				func_.Call(go_);
			};
		}
	}
}
