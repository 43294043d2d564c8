/*
 * Action that keeps a follower near FollowTarget, doing its work once per start. Beyond Raduis it
 * sets TargetStore to the leader and clears HasPosTarget. Inside the radius it clears TargetStore;
 * if no position target is set and the leader has moved since the last pick, it stores a point on
 * the circle around the leader in PosTargetStore. The circle angle comes from RandomPos, whose
 * counters are static and so shared by every instance.
 */
using Water.Game.Util;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;


namespace BehaviorDesigner.Runtime.Tasks
{
    [TaskCategory("Custom/Soldier")]
    [TaskDescription("Check followTarget has changed?")]
    public class CheckAndRandomMove : Action
    {
        [Tooltip("follow target")]
        public SharedGameObject FollowTarget;

        public SharedGameObject TargetStore;

        public SharedVector3 PosTargetStore;

        public SharedBool HasPosTarget;

        //跟随半径
        public SharedFloat Raduis;

        private Vector3 preLeaderPos;       //跟随对象的上一帧坐标
        private Vector3 leaderPos;          //跟随对象的本帧坐标
        private static int loopCount = 0;   //循环次数的计数器
        private static int randomResult;    //随机角度
        

        public override void OnStart()
        {
            base.OnStart();

            leaderPos = FollowTarget.Value.transform.position;


            // Squared distance is compared against the squared radius, so with Raduis 3 a squared
            // distance above 9 sends the follower back to the leader.
            if(UnityMathUtil.CalXZDistanceSquare(leaderPos, Owner.transform.position) >  Raduis.Value * Raduis.Value)
            {
                //根据距离判断是否重新跟随到队长
                TargetStore.SetValue(FollowTarget.Value);
                
                this.HasPosTarget.SetValue(false);
            }
            else
            {
                //追踪到了
                TargetStore.SetValue(null);

                // preLeaderPos is per instance and updated only here, so a new point is picked at
                // most once per leader position.
                if (!this.HasPosTarget.Value && preLeaderPos != leaderPos)
                {
                    preLeaderPos = leaderPos;
                    PosTargetStore.Value = this.RandomPos(this.leaderPos, Raduis.Value);
                    this.HasPosTarget.Value = true;
                }
            }
        }
     

        /// <summary>
        /// 在以centerPos为中心点，radius为半径的圆周上随机取坐标
        /// </summary>
        private Vector3 RandomPos(Vector3 centerPos, float radius) 
        {

            // Angles come in runs of three: a fresh 0 to 359 (int Random.Range excludes its max),
            // then two steps of 30 to 119 degrees added on. E.g. 100, then 150, then 240, after
            // which the counter is back at 0 and the next call starts over.
            if (loopCount == 0)
            {
                //随机区间为0～360
                randomResult = Random.Range(0, 360);
                loopCount++;
            }
            else
            {
                //随机区间为30～120
                randomResult = randomResult + Random.Range(30, 120);
                loopCount++;

                //3次循环结束后重置初始值
                if(loopCount >= 3)
                {
                    loopCount = 0;
                }
            }

            
            Quaternion rotation = Quaternion.Euler(0, (float)randomResult, 0);  //绕Y轴旋转的随机四元数.
            // Rotating the leader's forward makes the angle relative to the leader's facing, not
            // to world axes.
            Vector3 temp = rotation * FollowTarget.Value.transform.forward ;         //构成这个旋转的随机三维向量.

            return centerPos + temp * radius;                  //圆周上的随机点
        }


    }
}
