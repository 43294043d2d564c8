/*
 * Action that has the owning soldier collect an NPC item. OnStart checks the target, applies the
 * per-team chest limit and tries to claim the NPC. OnUpdate polls until collection completes or
 * the NPC disappears, and OnEnd cancels a collection that was interrupted. Each state change goes
 * through SwitchStatus, which records it, sends it to the soldier's team when packing is enabled
 * and runs its UI side locally. Unpack decodes that message on the other side and calls the same
 * static ExecuteStatus.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Protocol.S2C;
using Water;
using Water.Battle;
using UnityEngine.UI;
using UnityEngine;
using Water.Game;

namespace BehaviorDesigner.Runtime.Tasks
{
    public class CollectNpc : Action
    {
        public SharedGameObject target;

        /// <summary>
        /// Values travel as ints in argsInt, so the order must match between sender and receiver;
        /// e.g. SUCCESS is sent as 5.
        /// </summary>
        enum Status
        {
            NULL,
            IN_USE,
            LIMITED,
            COLLECTING,
            ALREADY_REFRESH,
            SUCCESS,
            FAILED
        }

        private NpcProxy np;
        private SoldierProxy sp;
        private HeroTeam ht;
        private Status status;
        private int msgCode;
        private object[] msgParam;

        public override void OnStart()
        {
            status = Status.NULL;
            // With no target the status stays NULL: OnUpdate then fails and OnEnd does nothing.
            if(target == null || target.Value == null)
            {
                return;
            }

            np = target.Value.GetComponent<NpcProxy>();
            sp = GetDefaultGameObject(null).GetComponent<SoldierProxy>();
            ht = sp.teamProxy.HeroTeam;
            
            if (np.data.Type == ENpcItemType.Chest)
            {
                // Chests check the team's remaining open count before claiming; a count of 0 or
                // less refuses with the RestCnt message. Other NPCs go straight to the claim.
                if (ht.GetAvailableChestCnt(np) <= 0)
                {
                    SwitchStatus(Status.LIMITED, (int)EPlayerNoticeMessageId.RestCnt);
                }
                else if (np.StartCollect())
                {
                    SwitchStatus(Status.COLLECTING, 0);
                }
                else
                {
                    SwitchStatus(Status.IN_USE, (int)EPlayerNoticeMessageId.Using);
                }
            }
            else
            {
                if (np.StartCollect()) SwitchStatus(Status.COLLECTING, 0);
                else SwitchStatus(Status.IN_USE, (int)EPlayerNoticeMessageId.Using);
            }
              
        }

        public override TaskStatus OnUpdate()
        {
            if (status == Status.COLLECTING)
            {
                // Unity's null check also holds for a destroyed NpcProxy, so an NPC removed
                // mid-collection ends in ALREADY_REFRESH.
                if (np == null)
                {
                    SwitchStatus(Status.ALREADY_REFRESH, (int)EPlayerNoticeMessageId.AlreadyBeCollected);
                    return TaskStatus.Failure;
                }
                if (np.IsCollectComp())
                {
                    if (np.data.Type == ENpcItemType.Chest)
                    {
                        ht.AddOpenedCnt(np.data.WaveId, np.data.ObjId);
                        // The chest message gets two int parameters: the opened count after the
                        // increment and the remaining count.
                        SwitchStatus(Status.SUCCESS, (int)EPlayerNoticeMessageId.OpeningSuccess,
                            ht.GetOpenedChestCnt(np.data.WaveId, np.data.ObjId), ht.GetAvailableChestCnt(np));
                        // 稍后在销毁
                        GameObject.Destroy(np.gameObject, 2.5f);
                    }
                    else
                    {
                        SwitchStatus(Status.SUCCESS, 0);
                        GameObject.Destroy(np.gameObject);
                    }

                    return TaskStatus.Success;
                }
                return TaskStatus.Running;
            }
            return TaskStatus.Failure;
        }

        private static void ExecuteStatus(Status s, NpcProxy proxy, string msg)
        {
            switch (s)
            {
                case Status.NULL:
                    break;
                case Status.IN_USE:
                    ShowMsg(msg);
                    break;
                case Status.LIMITED:
                    ShowMsg(msg);
                    break;
                case Status.COLLECTING:
                    BattleUIManager.Inst.OpenCollectUI(proxy.npcId);
                    break;
                case Status.ALREADY_REFRESH:
                    BattleUIManager.Inst.CloseCollectUI();
                    ShowMsg(msg);
                    break;
                case Status.SUCCESS:
                    BattleUIManager.Inst.CloseCollectUI();
                    proxy.Disappear();
                    ShowMsg(msg);
                    break;
                case Status.FAILED:
                    BattleUIManager.Inst.CloseCollectUI();
                    break;
            }
        }

        private static void ShowMsg(string msg)
        {
            // Floating text is skipped on a server connection and when there is no message, as
            // with code 0.
            if (BattleScene.Inst.ConnectType == BattleConnectType.Server)
            {
                return;
            }
            if (string.IsNullOrEmpty(msg)) return;

            FloatingMessageUtil.ShowFloatingInformation(msg);
        }

        public override void OnEnd()
        {
            if (status == Status.NULL)
            {
                return;
            }

            // Only an interrupted collection needs cleanup: FAILED closes the UI, and the NPC, if
            // not destroyed, is released with StopCollect.
            if (status == Status.COLLECTING)
            {
                SwitchStatus(Status.FAILED, 0);
                if(np)
                    np.StopCollect();
            }
        }

        private void SwitchStatus(Status status, int msgCode, params object[] param)
        {
            this.status = status;
            this.msgCode = msgCode;
            msgParam = param;
            Pack();
            // msgCode 0 means no message and yields an empty string.
            ExecuteStatus(status, np, msgCode == 0 ? string.Empty : GameShowNoticeUtil.GetMsgTxt(msgCode, param));
        }

        private void Pack()
        {
            if (!BattleScene.Inst.PackEnable) return;

            var proto = new SC_BATTLE_MULTI_UPDATE();
            proto.command = (int)EMultiUpdateCommand.CollectNpc;
            proto.uids.Add(sp.UID);
            proto.uids.Add(np.uid);
            proto.argsInt.Add((int)status);
            proto.argsInt.Add(msgCode);
            // Every extra parameter is unboxed as int, so only boxed ints may be passed to
            // SwitchStatus. E.g. a chest success with 2 opened and 1 left sends argsInt [5, code,
            // 2, 1].
            for (int idx = 0, amount = msgParam.Length; idx < amount; idx++)
            {
                proto.argsInt.Add((int)msgParam[idx]);
            }

            // Sent only to the collecting soldier's team, not broadcast.
            BattleScene.Inst.SendUpdate(sp.TeamID, proto);
        }

        public static void Unpack(SC_BATTLE_MULTI_UPDATE proto)
        {
            // uids[1] is the NPC as packed; the soldier UID at uids[0] is not read here. Every int
            // after the first two becomes a message parameter.
            var link = BattleScene.Inst.FetchLink(proto.uids[1]);
            var status = (Status)proto.argsInt[0];
            var msgCode = proto.argsInt[1];
            var param = new object[proto.argsInt.Count - 2];
            for (int idx = 2, amount = proto.argsInt.Count; idx < amount; idx++)
            {
                param[idx - 2] = proto.argsInt[idx];
            }

            ExecuteStatus(status, link.np, msgCode == 0 ? String.Empty : GameShowNoticeUtil.GetMsgTxt(msgCode, param));
        }
    }
}
