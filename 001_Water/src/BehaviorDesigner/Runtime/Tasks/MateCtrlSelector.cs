/*
 * Selector for a companion of the team leader: child 0 to move back toward the leader, 2 to stand,
 * and 1 otherwise. It finds the live leader and publishes it through Leader and HasLeader. It then
 * compares the squared distance from CalXZDistanceSquare against two ranges for hysteresis.
 * AwayFromBoss forces following while the leader pushes forward into an avoidable boss skill or a
 * guide pause is on.
 */
using Water;
using Water.Battle;
using Water.Config;
using Water.Game.Util;
using Water.Game;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
    [TaskCategory("Custom")]
    [TaskDescription("决定伙伴的行为")]
    public class MateCtrlSelector : ConditionalSelectorBase
    {
        public SharedGameObject Leader;
        public SharedBool HasLeader;

        private SoldierProxy _sp;
        private SoldierProxy _leader;
        private bool _isBack;

        protected override int chooseChild()
        {
            if (_sp == null)
            {
                _sp = Owner.GetComponent<SoldierProxy>();
            }

            // The leader is searched again when the cached one is gone or dead or the shared
            // Leader is unset; with no live leader HasLeader becomes false and child 1 is chosen.
            if (_leader == null || !_leader.IsAlive || Leader == null || Leader.Value == null)
            {
                _leader = _sp.teamProxy.Find((SoldierProxy c) => { return c.IsLeader && c.IsAlive; });
                HasLeader.SetValue(_leader != null);
                if (_leader != null)
                {
                    Leader.SetValue(_leader.gameObject);
                }
                else
                {
                    return 1;
                }
            }



            var dis = UnityMathUtil.CalXZDistanceSquare(_leader.transform.position, _sp.transform.position);
            var awayCheck = AwayFromBoss();

            if (awayCheck)
            {
                //走开
                _isBack = true;
                // While avoiding, the mate keeps following until it is within FollowRange, then
                // stands (2) and clears _isBack.
                if (_isBack && dis < _sp.FollowRange * _sp.FollowRange)
                {
                    _isBack = false;
                    return 2;//切换为站立
                }
                return 0;//追随
            }

            // Hysteresis: following starts beyond BackRange and stops within FollowRange. E.g.
            // with FollowRange 2 and BackRange 5, at distance 4 it stays on 1, past 5 it turns to
            // 0, and it keeps 0 until closer than 2.
            if (!_isBack && dis > _sp.BackRange * _sp.BackRange)
            {
                _isBack = true;
            }

            if (_isBack && dis < _sp.FollowRange * _sp.FollowRange)
            {
                _isBack = false;
            }

            return _isBack ? 0 : 1;
        }
        //判定角色是否需要避开Boss技能
        private bool AwayFromBoss()
        {
            bool isBossSkillRunning = false;
            bool _isLeaderBackedSkillRunning = false;
            bool isHeroAngryBuffRunning = false;
            bool isBossSkillAutoAvoid = false;

            var list = BattleProxy.instance.GetAllSoldierProxy();
            foreach (var proxy in list)
            {
                // Only the first boss found is used: whether its skill is running, and whether its
                // last used skill has AutoAvoid above 0.
                if (proxy.Type == ESoldierType.Monster && proxy.MonsterType == MonsterType.Boss)
                {
                    isBossSkillRunning = proxy.IsSkillRunning;
                    var skillData = SkillData.GetData((uint)proxy.LastUsedSkillId);
                    if (skillData != null)
                    {
                        isBossSkillAutoAvoid = skillData.AutoAvoid > 0 ? true : false;
                    }
                    break;
                }
            }
            // A leader skill counts as running for 0.5 Ts after it ends, unless the battle clock
            // is paused.
            var isLeaderBackedSkillRunning =
                BattleProxy.instance.Ts - _leader.LastSkillEndTs < 0.5 && !BattleProxy.instance.IsTsPause;
            _isLeaderBackedSkillRunning = _leader.IsSkillRunning || isLeaderBackedSkillRunning;

            isHeroAngryBuffRunning = _leader.userJoystick != UnityEngine.Vector3.zero; //只要摇杆有动作就算做前进状态
           
            bool isGuideTalking = BattlePauseControl.Inst.HasTrigger(EPauseTrigger.Guide);
            // The guide pause alone is enough to trigger avoidance.
            return (isHeroAngryBuffRunning && !_isLeaderBackedSkillRunning && isBossSkillRunning && isBossSkillAutoAvoid) 
                || isGuideTalking;
        }

        //进入下一切片时，确保变量被重置
        public override void OnBehaviorComplete()
        {
            // Cached state is cleared so the next run finds its proxy and leader again.
            _sp = null;
            _leader = null;
            _isBack = false;
        }
    }
}
