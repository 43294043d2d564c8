/*
 * Runs started TimeCheckVo timers from one lazily created singleton. AddNewTimer lists a timer at
 * most once and, when first needed, makes a GameObject whose Updater component calls
 * Instance.Update each frame. That loop calls Update on every listed timer, and a timer leaves the
 * list through onTimerEnd when it stops. The Create methods only build a timer on the scaled or
 * real clock. The static Format methods turn milliseconds into display strings, treating negative
 * input as zero.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace Water.Game.Util
{
	/// <summary>
	/// Keeps the started TimeCheckVo timers and updates them every frame of the player loop.
	/// </summary>
	public class TimeUtil
	{
		private static TimeUtil _instance;
		public static TimeUtil Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new TimeUtil();
				}
				return _instance;
			}
		}

		/// <summary>
		/// The object on the player loop whose Update drives Instance.
		/// </summary>
		private class Updater : MonoBehaviour
		{
			private void Update()
			{
				Instance.Update();
			}
		}

		private static GameObject _updater;
		private readonly List<TimeCheckVo> _timers = new List<TimeCheckVo>();

		public void AddNewTimer(TimeCheckVo vo_)
		{
			if (!_timers.Contains(vo_))
			{
				_timers.Add(vo_);
			}
			// Unity's null check also catches a destroyed updater, so a new one is made on the
			// next add.
			if (_updater == null)
			{
				_updater = new GameObject("TimeUtil");
				_updater.AddComponent<Updater>();
			}
		}

		public void onTimerEnd(TimeCheckVo vo_)
		{
			_timers.Remove(vo_);
		}

		public void Update()
		{
			// Iterates over a copy because a timer's Update can call Stop, which removes it from
			// _timers while the loop is running.
			foreach (TimeCheckVo vo in _timers.ToArray())
			{
				vo.Update();
			}
		}

		public void RemoveAllTimers()
		{
			_timers.Clear();
		}

		public TimeCheckVo CreateScaleTimeCheck(float ms_, Action action_, bool isLoop_)
		{
			// The new timer is not started; the caller must call Start to register it.
			TimeCheckVo vo = new TimeCheckVo(ms_, action_, isLoop_);
			vo.checkType = TimeCheckType.Scale;
			return vo;
		}

		public TimeCheckVo CreateRealTimeCheck(float ms_, Action action_, bool isLoop_)
		{
			return new TimeCheckVo(ms_, action_, isLoop_);
		}

		public static TimeCheckVo CreateScripScaleTimeCheck(float ms_, LuaFunction func_, bool isLoop_)
		{
			TimeCheckVo vo = new TimeCheckVo(ms_, func_, isLoop_);
			vo.checkType = TimeCheckType.Scale;
			return vo;
		}

		public static TimeCheckVo CreateScriptRealTimeCheck(float ms_, LuaFunction func_, bool isLoop_)
		{
			return new TimeCheckVo(ms_, func_, isLoop_);
		}

		/// <summary>"1d 02:03:04", or without days as FormatTimeToHMS.</summary>
		public static string FormatTimeToDHMS(double ms_)
		{
			TimeSpan t = TimeSpan.FromMilliseconds(Math.Max(0, ms_));
			if (t.Days > 0)
			{
				return string.Format("{0}d {1:00}:{2:00}:{3:00}", t.Days, t.Hours, t.Minutes, t.Seconds);
			}
			// Under a day, the cast drops fractional milliseconds, and a negative input still
			// prints 00:00 because FormatTimeToHMS clamps it again.
			return FormatTimeToHMS((long)ms_);
		}

		/// <summary>"1天2小时3分4秒", leaving out the leading units that are zero.</summary>
		public static string FormatTimeToDHMSCN(long ms_)
		{
			TimeSpan t = TimeSpan.FromMilliseconds(Math.Max(0, ms_));
			if (t.Days > 0)
			{
				return string.Format("{0}天{1}小时{2}分{3}秒", t.Days, t.Hours, t.Minutes, t.Seconds);
			}
			if (t.Hours > 0)
			{
				return string.Format("{0}小时{1}分{2}秒", t.Hours, t.Minutes, t.Seconds);
			}
			if (t.Minutes > 0)
			{
				return string.Format("{0}分{1}秒", t.Minutes, t.Seconds);
			}
			return string.Format("{0}秒", t.Seconds);
		}

		/// <summary>"02:03:04" (all hours, days included), or "03:04" under an hour.</summary>
		public static string FormatTimeToHMS(long ms_)
		{
			TimeSpan t = TimeSpan.FromMilliseconds(Math.Max(0, ms_));
			if (t.TotalHours >= 1)
			{
				// 3600000 ms gives 01:00:00 here, while 3599000 ms falls through to 59:59.
				return FormatTimeToHMS_HouverAlwaysShow(ms_);
			}
			return string.Format("{0:00}:{1:00}", t.Minutes, t.Seconds);
		}

		/// <summary>"00:03:04": the hours are shown even when zero.</summary>
		public static string FormatTimeToHMS_HouverAlwaysShow(long ms_)
		{
			TimeSpan t = TimeSpan.FromMilliseconds(Math.Max(0, ms_));
			// TotalHours keeps whole days as hours, so 93784000 ms gives 26:03:04.
			return string.Format("{0:00}:{1:00}:{2:00}", (long)t.TotalHours, t.Minutes, t.Seconds);
		}
	}
}
