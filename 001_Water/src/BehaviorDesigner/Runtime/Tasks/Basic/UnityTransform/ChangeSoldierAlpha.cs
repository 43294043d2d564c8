/*
 * Action that fades every skin renderer of a soldier to endAlpha over changeTime by tweening the
 * material float _FinalAlpha with DOTween, and stays Running until that time has passed. When
 * packing is enabled the same fade is broadcast as a SC_BATTLE_MULTI_UPDATE, and Unpack replays it
 * through the static Handle on the receiving side, so both paths share one tween routine.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using DG.Tweening;
using Water;
using Water.Battle;
using Protocol.S2C;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityTransform
{
    [TaskDescription("改变角色的alpha")]
    [TaskCategory("Custom")]
    public class ChangeSoldierAlpha : Action
    {
        /* 1=不透明, 0是完全透明 */
        public SharedFloat endAlpha = 0f;

        [Tooltip("Change Time")]
        public SharedFloat changeTime = 1f;

        [Tooltip("The GameObject that the task operates on.")]
        public SharedGameObject targetGameObject;

        private SoldierProxy sp;
        private float StartTime;

        public override void OnStart()
        {
            sp = targetGameObject.Value.GetComponent<SoldierProxy>();
            // The tween starts at once; OnUpdate only times its length against Time.time and does
            // not watch the tween itself.
            Handle(sp, changeTime.Value, endAlpha.Value);
            Pack();
            StartTime = Time.time;
        }

        public static void Handle(SoldierProxy sp, float time, float endAlpha)
        {
            // A soldier with no renderer list is left untouched.
            if (sp.skinRenderers == null) return;

            foreach (var skin in sp.skinRenderers)
                ShortcutExtensions.DOFloat(skin.material, endAlpha, "_FinalAlpha", time)
                    .SetAutoKill(true);
        }

        public override TaskStatus OnUpdate()
        {
            if (Time.time - StartTime < changeTime.Value)
                return TaskStatus.Running;
            return TaskStatus.Success;
        }

        public override void OnReset()
        {
            base.OnReset();
        }

        private void Pack()
        {
            if (!BattleScene.Inst.PackEnable) return;

            var proto = new SC_BATTLE_MULTI_UPDATE();
            proto.uids.Add(sp.UID);
            proto.command = (int) EMultiUpdateCommand.ChangeSoldierAlpha;
            // Float order is time, then alpha; Unpack reads argsFloat[0] and [1] in that order, so
            // both sides must change together.
            proto.argsFloat.Add(changeTime.Value);
            proto.argsFloat.Add(endAlpha.Value);
            BattleScene.Inst.BroadcastUpdate(proto);
        }

        public static void Unpack(SC_BATTLE_MULTI_UPDATE proto)
        {
            // uids[0] carries the soldier UID that Pack added.
            var link = BattleScene.Inst.FetchLink(proto.uids[0]);
            var time = proto.argsFloat[0];
            var endAlpha = proto.argsFloat[1];

            Handle(link.sp, time, endAlpha);
        }
    }
}
