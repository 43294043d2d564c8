/*
 * Action that holds for BattleConfig's ChaseNpcBlockTime, measured on the battle clock
 * BattleProxy.instance.Ts rather than Unity time, then succeeds.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Water;

namespace BehaviorDesigner.Runtime.Tasks
{
    [TaskDescription("Wait a specified amount of time. The task will return running until the task is done waiting. It will return success after the wait time has elapsed.")]
    [TaskIcon("{SkinColor}WaitIcon.png")]
    [HelpURL("http://www.opsive.com/assets/BehaviorDesigner/documentation.php?id=22")]
    public class ChaseNPCWait : Action
    {
        private float endTime;

        public override void OnStart()
        {
            base.OnStart();
            // The deadline is fixed at start, so the wait ends only as Ts advances past it.
            endTime = BattleProxy.instance.Ts + BattleConfig.Inst.ChaseNpcBlockTime;
        }

        public override TaskStatus OnUpdate()
        {
            if (BattleProxy.instance.Ts >= endTime)
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Running;
        }
    }
}
