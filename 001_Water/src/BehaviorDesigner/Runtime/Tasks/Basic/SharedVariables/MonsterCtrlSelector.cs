/*
 * Selector that routes a monster's tree by its SoldierProxy state: child 0 when it is alive and
 * either not under control or on Auto, otherwise child 1.
 */
using Water;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Tasks.Basic.SharedVariables
{
    [TaskCategory("Custom")]
    [TaskDescription("Control monster move sub tree")]
    public class MonsterCtrlSelector : ConditionalSelectorBase
    {
        private SoldierProxy sp;

        public override void OnAwake()
        {
            // Cached once at awake; chooseChild relies on it being set.
            sp = Owner.GetComponent<SoldierProxy>();
        }

        protected override int chooseChild()
        {
            if ( !sp.IsAlive)
            {
                return 1;//死亡啥都不干
            }

            if (!sp.IsUnderControl || sp.Auto)
                return 0;

            // While the monster is controlled, both its object target and its position target are
            // cleared on every choice.
            sp.targetsFirstGO = null;
            sp.HasPosTarget = false;
            return 1;
        }

        public override void OnBehaviorComplete()
        {
            sp = null;
        }
    }
}
