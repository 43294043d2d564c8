/*
 * Behavior Designer action that starts a CityAvatar walk to targetPos and stays Running until the
 * avatar reports it has stopped.
 */
using UnityEngine;
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Water;

namespace BehaviorDesigner.Runtime.Tasks
{
    [TaskCategory("Custom"), TaskIcon("{SkinColor}LogIcon.png")]
    [TaskDescription("CityAvatar移动到 targetPos ")]
    public class CityAvatarMoveToPos : Action
    {
        [Tooltip("移动目标")]
        public SharedVector3 targetPos;
        [Tooltip("navmesh agent关联的GameObject")]
        public SharedGameObject navGo;

        private CityAvatar _avatar;

        public override void OnStart()
        {
            base.OnStart();
            // The component is looked up again on every start, so a changed navGo is picked up; it
            // must carry a CityAvatar.
            _avatar = navGo.Value.GetComponent(typeof(CityAvatar)) as CityAvatar;
            _avatar.MoveToPos(targetPos.Value);
        }

        public override TaskStatus OnUpdate()
        {
            // Succeeds at once when MoveToPos started nothing and IsRunning stayed false.
            if (!_avatar.IsRunning)
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Running;
        }
    } 
}
