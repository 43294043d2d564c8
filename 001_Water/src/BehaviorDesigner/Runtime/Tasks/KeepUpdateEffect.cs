/*
 * Action that keeps a property effect on the target whose size follows how much of another
 * property the soldier has lost; only Hp is handled. OnStart resolves the per-step amount,
 * optionally from a battle formula. Each update recomputes the value and replaces the effect only
 * when it has changed, and OnEnd removes the last effect.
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
	public class KeepUpdateEffect : Action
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
		[Tooltip("变更属性值")]
		public SharedFloat propertyValue;
		public SharedBool useFormula;
		[Tooltip("判定属性枚举")]
		public SharedInt filterPropertyType;
		[Tooltip("判定属性值")]
		public SharedFloat filterPropertyValue;
		[Tooltip("是否百分比判定")]
		public SharedBool usePersent;

		private int effectId;
		private SoldierProxy targetSp;		
		/// <summary>
		/// Reused across updates. Its value is what OnUpdate compares against, so an unchanged
		/// effect is not removed and re-added.
		/// </summary>
		private SoldierEffectData solEff;

		
		public override void OnStart()
		{
			targetSp = target.Value.GetComponent<SoldierProxy>();

			solEff = new SoldierEffectData();
			solEff.type = (EPropertyType)propertyType.Value;
			if (useFormula.Value)
			{
				SoldierProxy sp = host.Value.GetComponent<SoldierProxy>();
				int skillLv = sp.GetSkillLv(skillId.Value);
				BuffData bData = BuffData.GetData((uint)(buffId.Value));
				if (bData.FormulaId != 0)
					propertyValue.Value = BattleFormula.Calc(
						   bData.FormulaId, bData, null, skillLv,
							sp, targetSp, null, BattleDebugContext.Inst.SHOW_EXPRESSION);
			}
		}


		public override TaskStatus OnUpdate()
		{
			float filterValue = getIncreasedValue(targetSp, filterPropertyType.Value,
				filterPropertyValue.Value, this.propertyValue.Value, usePersent.Value);
			// solEff.value starts at 0, so no effect is added until the computed value differs
			// from 0.
			if (solEff.value != filterValue)
			{
				this.targetSp.RemoveEffect(effectId);
				solEff.value = filterValue;
				solEff.boolValue = filterValue > 0;
				solEff.type = (EPropertyType)propertyType.Value;
				effectId = targetSp.AddEffect(solEff);
			}
			return TaskStatus.Running;
		}
		
		public override void OnEnd()
		{	
			this.targetSp.RemoveEffect(effectId);	
		}
		
		public override void OnReset()
		{
			targetSp = null;
		}

        private float getIncreasedValue(SoldierProxy sp,int filterPropertyType,float filterPropertyValue, float propertyValue,bool usePersent)
        {
            float retValue = 0;
            EPropertyType filterType = (EPropertyType)filterPropertyType;
            switch (filterType)
            {
                case EPropertyType.Hp:
                    {
                        if (usePersent)
                            retValue = (int)(( 1 - (sp.Hp) / sp.HpMax) / ( filterPropertyValue / 10000f ) )* propertyValue;
                        else
                            retValue = (sp.HpMax - sp.Hp) / filterPropertyValue * propertyValue;
                    }
                    break;
                // Any other filter type yields 0.
                default:break;
            }
            return retValue;
        }
	}
}
