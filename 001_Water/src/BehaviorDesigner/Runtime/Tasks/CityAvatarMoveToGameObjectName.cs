/*
 * Behavior Designer action that sends the CityAvatar on avatarGo toward target and succeeds once
 * the avatar stops running. The component is looked up on the first start and reused on later
 * starts.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
    [TaskCategory("Custom"), TaskIcon("{SkinColor}LogIcon.png")]
    public class CityAvatarMoveToGameObjectName : Action
    {
        public SharedVector3 target;
        public SharedGameObject avatarGo;

        private Water.CityAvatar _avatar;

        public override void OnStart()
        {
            base.OnStart();
            if (_avatar == null)
            {
                _avatar = avatarGo.Value.GetComponent<Water.CityAvatar>();
            }
            _avatar.MoveToPos(target.Value);
        }

        public override TaskStatus OnUpdate()
        {
            // IsRunning can already be false here when the target was too close for MoveToPos to
            // start a walk.
            if (!_avatar.IsRunning)
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Running;
        }
    }
}
