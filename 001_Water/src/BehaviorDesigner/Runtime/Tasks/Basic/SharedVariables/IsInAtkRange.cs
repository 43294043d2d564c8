/*
 * Behavior-tree condition that tests whether two points are within an attack distance on the
 * horizontal plane. Each end comes from a game object or, failing that, a vector. A SoldierProxy
 * on either object adds its collider radius to the allowed distance.
 */
using UnityEngine;
using Water.Skill;
using Water.Game.Util;

namespace BehaviorDesigner.Runtime.Tasks.Basic.SharedVariables
{
	[TaskCategory("Custom/Soldier")]
	[TaskDescription("指定两个位置 是否 满足提供的攻击距离.提供 Dest 是SoldierProxy的GameObject时 会考虑Dest的半径(modelRadius)")]
	public class IsInAtkRange : Conditional
	{
        [SharedRequired]
        public SharedGameObject srcGO;
        public SharedVector3 srcPos;
        [SharedRequired]
        public SharedGameObject destGO;
        public SharedVector3 destPos;
		public SharedFloat atkDis;

        public override TaskStatus OnUpdate()
		{
            Vector3 src, dest;
            float radius1, radius2;
            GetCenterAndRadius(srcGO, srcPos, out src, out radius1);
            GetCenterAndRadius(destGO, destPos, out dest, out radius2);
            // Squared XZ distance is compared with the squared limit, so no square root is taken
            // and height is ignored. For example, atkDis 2 with radii 0.5 and 1 gives a limit of
            // 3.5, so a squared distance up to 12.25 succeeds.
            float curDis = UnityMathUtil.CalXZDistanceSquare(src, dest);
            float maxAtkDis = atkDis.Value + radius1 + radius2;
            return curDis <= (maxAtkDis * maxAtkDis) ? TaskStatus.Success : TaskStatus.Failure;
        }

        private void GetCenterAndRadius(SharedGameObject go, SharedVector3 pos, out Vector3 resPos, out float resRadius)
        {
            resPos = Vector3.zero;
            resRadius = 0;
            // The vector is only a fallback: a set game object below overrides it. With neither
            // set, the point stays at the origin with radius 0.
            if (pos != null && !pos.IsNone) {
                resPos = pos.Value;
            }
            if (null != go && !go.IsNone && null != go.Value)
            {
                resPos = go.Value.transform.position;
                SoldierProxy sp = go.Value.GetComponent<SoldierProxy>();
                if (null != sp)
                    resRadius = sp.ColliderRadius;
            }
        }
    }
}
