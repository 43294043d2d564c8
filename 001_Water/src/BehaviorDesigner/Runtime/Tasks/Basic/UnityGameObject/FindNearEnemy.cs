/*
 * Chooses which enemy a soldier should attack and stores it in StoreGO. A previous target still
 * within GuardDistance of TargetGO is kept. Otherwise the code skips enemies that another squad
 * member already holds as its first target. The first remaining enemy inside GuardDistance of
 * TargetGO wins, and failing that, the enemy nearest the soldier is taken.
 */
using System;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityGameObject
{
    // 在小队中查找本身附近的敌人
    [TaskCategory("Custom")]
    [TaskDescription("Find Near Enemy Returns Success.")]
    public class FindNearEnemy : Action
    {
        [SharedRequired]
        public SharedGameObjectList Enemies;
        [SharedRequired]
        public SharedGameObject TargetGO;
        [SharedRequired]
        public SharedGameObject StoreGO;
        public SharedFloat GuardDistance;  //守护距离

        SoldierProxy _owner;

        public override void OnStart()
        {
            _owner = Owner.GetComponent<SoldierProxy>();
        }

        public override TaskStatus OnUpdate()
        {
            if (TargetGO.Value == null || Enemies.Value == null || Enemies.Value.Count <= 0)
                return TaskStatus.Failure;

            List<SoldierProxy> friends = _owner.teamProxy.allSoldierProxies;

            // This is the start value of the nearest search, so an enemy 1000 units or more from
            // the soldier is never picked by distance.
            float tmpDistance = 1000f;
            List<GameObject> enemies = Enemies.Value;
            if (_owner.targetsFirstGO != null)  //是否存在上回合攻击目标
            {
                if (GetDistance(_owner.targetsFirstGO, TargetGO.Value) < GuardDistance.Value)  //上回合攻击目标是否已处于守护距离内
                {
                    return TaskStatus.Success;
                }
            }
            else
            {
                // With no previous target, the first enemy is a fallback that the loop may
                // replace; it is set even if another squad member already targets it.
                StoreGO.Value = enemies[0].gameObject;
            }

            for (int i = 0; i < enemies.Count; ++i)
            {
                if (IsExistSameTarget(friends, enemies[i])) continue;
                if (GetDistance(enemies[i], TargetGO.Value) < GuardDistance.Value)  //优先寻敌：进入守护距离内的敌人
                {
                    StoreGO.Value = enemies[i].gameObject;
                    // break ends the search, so later enemies cannot replace an enemy already
                    // inside guard distance.
                    break;
                }
                var tDis = GetDistance(enemies[i], _owner.gameObject);  //次级寻敌：离自身范围最近
                if (tDis < tmpDistance)
                {
                    tmpDistance = tDis;
                    StoreGO.Value = enemies[i].gameObject;
                }
            }

            return TaskStatus.Success;
        }

        /// <summary>
        /// True when any teammate other than the owner has target as its first target.
        /// </summary>
        bool IsExistSameTarget(List<SoldierProxy> friends, GameObject target)
        {
            for (int i = 0; i < friends.Count; ++i)
            {
                if (_owner != friends[i])
                {
                    if(friends[i].targetsFirstGO == target)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        float GetDistance(GameObject from, GameObject to)
        {
            return Vector3.Distance(from.transform.position, to.transform.position);
        }
    }
}
