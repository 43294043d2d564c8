/*
 * Decorator that reruns its child at a fixed interval over a duration, optionally capped by a
 * trigger count. OnUpdate banks elapsed time, scaled by the soldier's attack speed unless that is
 * ignored, and CanExecute spends one interval of it per child run. OverrideStatus decides when the
 * repeater finishes. A negative duration instead runs until the soldier's SOL_AFTER_SKILL event,
 * while a non-negative duration lets a BUFF_RESET_DURATION event on the owner restart the timing.
 */
using UnityEngine;

using Water.Ctrl;
using Water.Battle;
using Water.Skill;
using Water.Game;
using Water.Game.CmdProxy;
using Water.Config;
using Water;
using System;
using Water.Summon;
using Water.Event;
using Water.Game.Util;


namespace BehaviorDesigner.Runtime.Tasks
{
	[TaskIcon("{SkinColor}RepeaterIcon.png")]
	public class IntervalRepeater : Decorator
	{
		[Tooltip("触发上限")]
		public SharedBool TriggerLimit = false;
		[Tooltip("触发上限数量")]
		public SharedInt TriggerLimitCnt = Int32.MaxValue;

		[Tooltip("总时间，若小于0则在攻击结束后停止，若为0则触发1次")]
		public SharedFloat duration;
		[Tooltip("间隔时间，若为0则触发1次")]
		public SharedFloat interval;
		[Tooltip("Should the task return if the child task returns a failure")]
		public SharedBool endOnFailure;
		[Tooltip("使用帧数计时，1.0=30")]
		public SharedBool useUnityFrameTime;
		[Tooltip("忽略攻速加成")]
		public SharedBool IgnoreASpeed = false;
		[Tooltip("指定Soldier，不填默认自己")]
		public SharedGameObject target;

	
		/// <summary>
		/// -1 marks the repeater as not started, and CanExecute refuses to run the child while it
		/// is negative.
		/// </summary>
		int timeIndex = -1;
		float totalSecond;
		float intervalSecond;
		bool hasLimit;
		int limitCnt;
		float startTime;
		float accTime;


		TaskStatus executionStatus;

		SoldierProxy sp;
		private bool end;

		public override void OnStart()
		{
			sp = GetDefaultGameObject(target.Value).GetComponent<SoldierProxy>();
			startTime = BattleProxy.instance.Ts;
			accTime = 0;
			timeIndex = 0;	//不可为-1，否则固定间隔条件下，触发回合1会获取到 timeIndex=-1的OnStart，但触发条件禁止进入
			end = false;
			hasLimit = TriggerLimit.Value;
			limitCnt = TriggerLimitCnt.Value;
			//duration为0时，效果类似PassiveRepeater
			if (0 == duration.Value || 0 == interval.Value)
			{
				// A zero duration or interval forces a cap of one run, so the child fires once.
				hasLimit = true;
				limitCnt = 1;
			}
			if (useUnityFrameTime.Value)
			{
				// With useUnityFrameTime, duration and interval are given in frames and converted
				// to seconds by the shared helper.
				totalSecond = UnityMathUtil.Cal_UnityFrameToSeconds(duration.Value);
				intervalSecond = UnityMathUtil.Cal_UnityFrameToSeconds(interval.Value);
			}
			else
			{
				totalSecond = duration.Value;
				intervalSecond = interval.Value;
			}
			//注册与战斗对象时间对齐
			if (duration.Value >= 0)
			{
                //持有者改动时长后，重置一些状态
                Owner.RegisterEvent("BUFF_RESET_DURATION", OnResetDuration);
			}
			else if (sp != null)
			{					
				sp.AddPriEventListener("SOL_AFTER_SKILL", OnSkillEnd, 10);
			}
		}

		public override bool CanReevaluate()
		{
			return true;
		}

		public override TaskStatus OnUpdate()
		{
			// Attack speed scales the clock: with ASpeed 2 and a delta of 0.1 seconds, 0.2 seconds
			// are banked, so the child fires twice as often.
			accTime += BattleProxy.instance.DeltaTime * (sp == null || IgnoreASpeed.Value ? 1f : sp.ASpeed);
			return TaskStatus.Success;
		}

		//Called directly before the child task has started
		public override bool CanExecute()
		{
			if (hasLimit && timeIndex >= limitCnt || timeIndex < 0)
			{
				return false;
			}

			// accTime starts at 0, so the first check fires at once, and each run subtracts one
			// interval. For example, with interval 1, firing from 0 leaves -1, so a full banked
			// second is needed before the next run.
			if (accTime >= 0)
			{
				accTime -= intervalSecond;
				return true;
			}
			return false;
		}

		public override void OnChildStarted()
		{
			// timeIndex counts child starts and is the value the trigger cap compares against.
			++timeIndex;
		}

		public override void OnChildExecuted(TaskStatus childStatus, bool popFromInterupt)
		{
			executionStatus = childStatus;
		}

		public override TaskStatus OverrideStatus(TaskStatus curStatus)
		{
			if (endOnFailure.Value && executionStatus == TaskStatus.Failure)
			{
				return TaskStatus.Failure;
			}
			if (hasLimit && timeIndex >= limitCnt)
			{
				return TaskStatus.Success;
			}
			// The 0.05-second margin ends the repeater just before the full duration. For example,
			// duration 3 ends once 2.95 seconds have passed since the start.
			if (duration.Value >= 0 && BattleProxy.instance.Ts - startTime >= totalSecond - 0.05f)
			{
				return TaskStatus.Success;
			}
			// end only becomes true through SOL_AFTER_SKILL; otherwise the repeater keeps Running.
			return end? TaskStatus.Success:TaskStatus.Running;
		}


		public override void OnEnd()
		{	
			//重置追踪变量
			timeIndex = -1;
			startTime = 0;
			accTime = 0;
			executionStatus = TaskStatus.Inactive;
			//取消注册
			if (duration.Value >= 0)
			{
                Owner.UnregisterEvent("BUFF_RESET_DURATION", OnResetDuration);
                //已经注册的话 尝试注销!
			}
			if (sp != null)
			{
				sp.RemovePriEventListener("SOL_AFTER_SKILL", OnSkillEnd, 10);
			}
		}
		//	Reset
		public override void OnReset()
		{
			endOnFailure = false;
		}

		bool OnSkillEnd(object sender, PEventArgs args)
		{
			end = true;
			return false;
		}

        void OnResetDuration()
        {
            end = false;
            // Restarts the duration window, banked time and count from this moment, as if the
            // repeater had just started.
            startTime = BattleProxy.instance.Ts;
            accTime = 0;
            timeIndex = 0;
        }
	}
}
