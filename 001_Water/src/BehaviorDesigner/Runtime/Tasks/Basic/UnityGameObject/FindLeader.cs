/*
 * Finds the squad member flagged as leader among the SoldierProxy components under the owner's
 * parent and writes it to two shared variables. A cached leader is reused while it still exists
 * and still leads; otherwise the squad is scanned again. OnBehaviorComplete drops the cache so
 * that each new run searches afresh.
 */
using System;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityGameObject
{
    // 查找小队中的队长
    [TaskCategory("Custom")]
    [TaskDescription("Finds a GameObject by name. Returns Success.")]
    public class FindLeader : Action
    {
        [SharedRequired]
        public SharedGameObject storeGO;
        [SharedRequired]
        public SharedTransform storeTran;

        SoldierProxy selfSp;
        SoldierProxy leaderSp;

        public override void OnStart()
        {
            selfSp = Owner.GetComponent<SoldierProxy>();
        }

        public override TaskStatus OnUpdate()
        {
            // Unity's bool check is false for a destroyed object, so a dead or demoted leader
            // leads to a new scan.
            if (leaderSp && leaderSp.IsLeader)
            {
                setResult();
                return TaskStatus.Success;
            }
            // GetComponentsInChildren on the parent includes the owner itself and, by default,
            // only active objects; the first leader found wins.
            var sps = selfSp.transform.parent.GetComponentsInChildren<SoldierProxy>();
            for (int i = 0, len = sps.Length; i < len; ++i) if (sps[i].IsLeader)
            {
                leaderSp = sps[i];
                setResult();
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            leaderSp = null;
        }

        void setResult()
        {
            if (!storeGO.IsNone)
            {
                storeGO.Value = leaderSp.gameObject;
            }
            if (!storeTran.IsNone)
            {
                storeTran.Value = leaderSp.transform;
            }
        }
    }
}
