/*
 * Action that keeps one effect on target whose value tracks how many objects are in the targets
 * list. It rebuilds the effect only when the count changes, optionally computing the value with
 * the buff's formula and the count as SolHasBuffCount, then replaces the old effect. It never
 * finishes on its own, and OnEnd removes whatever effect is left.
 */
using Water;
using Water.Battle;
using Water.Config;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks
{
    [TaskDescription("根据targets身上的buff数，附加相应属性值")]
    [TaskCategory("Custom/Soldier")]
    public class ConditionKeepEffect : Action
    {
        [Tooltip("技能 id ")]
        public SharedInt skillId;

        [Tooltip("buff id")]
        public SharedInt buffId;

        [Tooltip("技能发起者")]
        public SharedGameObject host;

        [Tooltip("当前目标")]
        public SharedGameObject target;

        [Tooltip("当前所有目标")]
        public SharedGameObjectList targets;

        [Tooltip("变更属性枚举")]
        public SharedInt propertyType;

        public SharedBool useFormula;
        public SharedFloat propertyValue;

        private int effectId;
        private SoldierProxy hostSp;
        private SoldierProxy targetSp;

        private int curCount;

        public override void OnStart()
        {
            hostSp = host.Value.GetComponent<SoldierProxy>();
            targetSp = target.Value.GetComponent<SoldierProxy>();
            curCount = 0;
        }

        public override TaskStatus OnUpdate()
        {
            // curCount starts at 0, so an empty list on the first frames adds nothing, and an
            // unchanged count does no work.
            if (targets.Value.Count != curCount)
                curCount = targets.Value.Count;
            else
                return TaskStatus.Running;

            var data = new SoldierEffectData();
            data.type = (EPropertyType)propertyType.Value;
            if (useFormula.Value)
            {
                var skillLv = hostSp.GetSkillLv(skillId.Value);
                var skillData = BuffData.GetData((uint) buffId.Value);
                // Without a formula id, the configured propertyValue is used as it is.
                if (skillData.FormulaId != 0)
                {
                    var value = BattleFormula.Calc(skillData.FormulaId, skillData, null,
                        skillLv, hostSp, targetSp,
                        new Dictionary<string, float>() {{"SolHasBuffCount", curCount}},
                        BattleDebugContext.Inst.SHOW_EXPRESSION);
                    // The computed value is also written back to propertyValue for other tasks to
                    // read.
                    data.value = propertyValue.Value = value;
                    data.boolValue = data.value > 0;
                }
                else
                {
                    data.value = propertyValue.Value;
                    data.boolValue = data.value > 0;
                }
            }
            else
            {
                data.value = propertyValue.Value;
                data.boolValue = data.value > 0;
            }

            // The previous effect goes first; if the list has become empty no new one is added, so
            // a count dropping from 3 to 0 just removes the effect.
            targetSp.RemoveEffect(effectId);
            if (targets.Value.Count != 0)
                effectId = targetSp.AddEffect(data);

            return TaskStatus.Running;
        }

        public override void OnEnd()
        {
            targetSp.RemoveEffect(effectId);
        }

        public override void OnReset()
        {
            targetSp = null;
        }
    }
}
