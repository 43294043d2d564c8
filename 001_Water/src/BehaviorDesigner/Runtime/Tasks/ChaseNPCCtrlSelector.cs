/*
 * Selector deciding how a chasing soldier proceeds. It picks child 2 once the soldier stands
 * inside the box collider found under the stage editor by its DestPosName. It picks child 1 when
 * its collider is disabled or nothing blocks it. It picks child 0 when a live, in-field, non-trap
 * enemy lies ahead within Angle degrees and within Distance plus the soldier's model radius.
 */
using Water;
using Water.Battle;
using Water.Game;
using Water.Game.Util;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
    [TaskCategory("Custom")]
    [TaskDescription("决定追击NPC的行为")]
    public class ChaseNPCCtrlSelector : ConditionalSelectorBase
    {
        public SharedFloat Distance;    //安全距离
        public SharedFloat Angle;       //安全角度(SP前方Angle范围内)

        private SoldierProxy _sp;

        private Water.Battle.Controller.BoxColliderContainsCheck _finalCheckPoint;

        protected override int chooseChild()
        {
            // Proxy and checkpoint are resolved lazily on the first choice and cleared in
            // OnBehaviorComplete, so a new run looks them up again.
            if (_sp == null)
            {
                _sp = Owner.GetComponent<SoldierProxy>();
                if (_sp.DestPosName != null)
                {
                    var e = BattleProxy.instance.StageEditor.transform.Find(_sp.DestPosName);
                    _finalCheckPoint = e.GetComponent<Water.Battle.Controller.BoxColliderContainsCheck>();
                }

            }
                
            if (_finalCheckPoint != null && _finalCheckPoint.Contain(_sp))
                return 2;

            if (!_sp.ColliderEnable) return 1;

            var spPos = Owner.transform.position;
            var all = BattleProxy.instance.GetAllSoldierProxy();
            // The reference direction points from the position target to the soldier, or backward
            // from its facing. Compared with the enemy-to-soldier direction, a small angle means
            // the enemy is in front, toward where the soldier is heading.
            var angleTest = _sp.HasPosTarget ? (spPos - _sp.PosTarget).normalized : -Owner.transform.forward;
            for (int i = 0; i < all.Count; i++)
            {
                var con = all[i];
                if (con.Type == ESoldierType.Trap) continue;
                if (!(con.IsAlive && con.InField)) continue;
                if (BattleScene.Inst.GetRelation(_sp.teamProxy, con.teamProxy) != RelationType.Enemy)
                    continue;
                var conPos = con.transform.position;
                var testAngle = (spPos - conPos).normalized;
                var checkAngle = Vector3.Angle(angleTest, testAngle);

                // Example: with Angle 30, Distance 2 and ModelRadius 0.5, an enemy 2.3 away at 20
                // degrees returns 0; at 40 degrees, or 2.6 away, it is skipped.
                if (checkAngle < Angle.Value
                    && Vector3.Distance(spPos, conPos) < Distance.Value + _sp.ModelRadius)
                {
                    return 0;
                }

            }
              
            return 1;
        }

        public override void OnBehaviorComplete()
        {
            _sp = null;
        }
    }
}
