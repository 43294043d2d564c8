/*
 * Sets a GameObject active or inactive and, when BattleScene packing is enabled, broadcasts the
 * change as an SC_BATTLE_MULTI_UPDATE. The static Unpack applies such a message, reading entries
 * in the positions Pack writes them.
 */
using System;
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Game.Util;
using Protocol.S2C;
using Water.Battle;
namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityGameObject
{
    [TaskCategory("Basic/GameObject")]
    [TaskDescription("Activates/Deactivates the GameObject. Returns Success.")]
    public class SetActive : Action
    {
        [Tooltip("The GameObject that the task operates on. If null the task GameObject is used.")]
        public SharedGameObject targetGameObject;
        [Tooltip("Active state of the GameObject")]
        public SharedBool active;

        private GameObject target;

        public override TaskStatus OnUpdate()
        {
            target = GetDefaultGameObject(targetGameObject.Value);
            target.SetActive(active.Value);
            Pack();
            return TaskStatus.Success;
        }

        public override void OnReset()
        {
            targetGameObject = null;
            active = false;
        }

        private void Pack()
        {
            if (!BattleScene.Inst.PackEnable)
            {
                return;
            }
            SC_BATTLE_MULTI_UPDATE proto = new SC_BATTLE_MULTI_UPDATE();
            // Unpack finds the object again by searching this link's transform for a child with
            // the target's name.
            proto.uids.Add(BattleScene.Inst.FindLink(target.transform).uid);
            proto.command = 2;
            proto.argsString.Add(target.name);
            // Sent as 1 or 0; Unpack treats any value above zero as active.
            proto.argsInt.Add((active.Value ? 1 : 0));
            BattleScene.Inst.BroadcastUpdate(proto);
        }

        public static void Unpack(SC_BATTLE_MULTI_UPDATE proto)
        {
            NetworkLink link = BattleScene.Inst.FetchLink(proto.uids[0]);
            string name = proto.argsString[0];
            bool a = proto.argsInt[0] > 0 ? true : false;
            Transform trans = TransformUtil.FindChildAccurately(link.transform, name, false);
            // A message naming no matching child is ignored.
            if (trans != null)
            {
                trans.gameObject.SetActive(a);
            }
        }
    }
}
