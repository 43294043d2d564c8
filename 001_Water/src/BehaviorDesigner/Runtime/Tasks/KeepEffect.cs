/*
 * Action that applies one property effect to the target soldier on start, stays Running, and
 * removes the effect on end. The effect value is propertyValue, or, when useFormula is set and the
 * buff has a formula, a battle formula result that is also written back to propertyValue.
 */
using UnityEngine;
using Water.Game.CmdProxy;
using Water.Config;
using Water.Ctrl;
using Water.Battle;
using Water.Game.Util;
using Water.Game;
using Water;

namespace BehaviorDesigner.Runtime.Tasks
{
	[TaskDescription("保持效果，在Action结束时清除")]
	[TaskCategory("Custom/Soldier")]
	public class KeepEffect : Action
	{
		[Tooltip("技能 id ")]
		public SharedInt skillId;
		[Tooltip("buff id")]
		public SharedInt buffId;
		[Tooltip("技能发起者")]
		public SharedGameObject host;
		[Tooltip("当前目标")]
		public SharedGameObject target;
		[Tooltip("变更属性枚举")]
		public SharedInt propertyType;
		public SharedBool useFormula;
		public SharedFloat propertyValue;
		
		int effectId;
		SoldierProxy targetSp;

		public override void OnStart()
		{
			targetSp = target.Value.GetComponent<SoldierProxy>();
			
			SoldierEffectData eff = new SoldierEffectData();

			eff.type = (EPropertyType)propertyType.Value;
			if (useFormula.Value)
			{
				SoldierProxy sp = host.Value.GetComponent<SoldierProxy>();
				int skillLv = sp.GetSkillLv(skillId.Value);
				BuffData bData = BuffData.GetData((uint)(buffId.Value));
				if (bData.FormulaId != 0)
					eff.value = (propertyValue.Value = BattleFormula.Calc(
						   bData.FormulaId, bData, null, skillLv, 
                            sp, targetSp, null, BattleDebugContext.Inst.SHOW_EXPRESSION));
				else
					eff.value = propertyValue.Value;
				// Any positive value marks the effect as on; zero or negative counts as off.
				eff.boolValue = eff.value > 0;
			}
			else
			{
				eff.value = propertyValue.Value;
				eff.boolValue = eff.value > 0;
			}


			// The returned id is the only handle OnEnd uses to remove this effect.
			effectId = targetSp.AddEffect (eff);
		}
		
		public override TaskStatus OnUpdate()
		{						
			return TaskStatus.Running;
		}
		
		public override void OnEnd()
		{	
			targetSp.RemoveEffect (effectId);	
		}
		
		public override void OnReset()
		{
			targetSp = null;
		}
		
		
	}
}
