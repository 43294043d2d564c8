/*
 * A decorator that repeats its child while cur is below max. It sets cur to start when it begins
 * and adds step after each child run; with start 0, max 3 and step 1, the child runs with cur 0, 1
 * and 2.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
    // 循环
    [TaskDescription("FOR循环")]
    // "RepeaterIcon.png"是一个图标
    [TaskIcon("{SkinColor}RepeaterIcon.png")]
    // 该节点分类
    [TaskCategory("Custom")]
    public class For : Decorator
    {
        public SharedInt start;
        public SharedInt max;
        public SharedInt step;

        public SharedInt cur;

        public override void OnStart()
        {
            cur.Value = start.Value;
        }

        public override bool CanExecute()
        {
            return cur.Value < max.Value;
        }

        public override void OnChildExecuted(TaskStatus childStatus, bool popFromInterupt)
        {
            cur.Value += step.Value;
        }

        public override void OnReset()
        {
            start = null;
            max = null;
            step = null;
            cur = null;
        }
    }
}
