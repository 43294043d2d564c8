using System;
using LuaInterface;
using UnityEngine;

namespace Water.Game.Util
{
	/// <summary>
	/// A timer of endtime_num milliseconds that runs its action when the time is up, once or (isLoop) every
	/// period. Start hands it to TimeUtil, which updates it on the player loop.
	/// </summary>
	public class TimeCheckVo : ScriptRefCounted
	{
		public float endtime_num;
		public TimeCheckType checkType = TimeCheckType.Real;

		private Action _action;
		private LuaFunction _luaFunc;
		private bool _isEnd;
		private bool _isStart;
		private bool _isLoop;
		private float _startSec;

		public TimeCheckVo(float ms_, LuaFunction func_, bool isLoop_)
		{
			_luaFunc = func_;
			ReSet(ms_, null, isLoop_);
		}

		public TimeCheckVo(float ms_, Action action_, bool isLoop_)
		{
			ReSet(ms_, action_, isLoop_);
		}

		public bool isEnd { get { return _isEnd; } }
		public bool isStart { get { return _isStart; } }
		public bool isLoop { get { return _isLoop; } }

		/// <summary>Seconds since the (last) start.</summary>
		public float NowSec { get { return _isStart ? Clock() - _startSec : 0f; } }

		/// <summary>Seconds left until the action runs.</summary>
		public float RemainSec { get { return Math.Max(0f, endtime_num / 1000f - NowSec); } }

		private float Clock()
		{
			return checkType == TimeCheckType.Real ? Time.realtimeSinceStartup : Time.time;
		}

		public void Start()
		{
			_isStart = true;
			_isEnd = false;
			_startSec = Clock();
			TimeUtil.Instance.AddNewTimer(this);
		}

		public void Stop()
		{
			_isStart = false;
			TimeUtil.Instance.onTimerEnd(this);
		}

		/// <summary>Stops and goes back to the time it was made with.</summary>
		public void ReSet()
		{
			Stop();
			_isEnd = false;
		}

		public void ReSet(float ms_, Action action_, bool isLoop_)
		{
			ReSet();
			endtime_num = ms_;
			_action = action_;
			_isLoop = isLoop_;
		}

		public void RunAction()
		{
			if (_action != null)
			{
				_action();
			}
			else if (_luaFunc != null)
			{
				_luaFunc.Call_Void();
			}
		}

		/// <summary>Runs the action once the time is up; a loop starts its next period, any other ends.</summary>
		public void Update()
		{
			if (!_isStart || _isEnd || NowSec * 1000f < endtime_num)
			{
				return;
			}
			if (_isLoop)
			{
				_startSec = Clock();
			}
			else
			{
				_isEnd = true;
				Stop();
			}
			RunAction();
		}

		public override void CleanUp()
		{
			Stop();
			_action = null;
			_luaFunc = null;
		}
	}
}
