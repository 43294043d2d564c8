/*
 * Runs every single-player battle round trip with the server and hands the results to the game. A
 * Start method records which kind of battle is running in CurEndRtnType, sends that kind's start
 * request, and stores a callback through WaitForBattle. OnBattleStartResult then saves the battle
 * key and runs that callback, which launches BattleScene with SendBattleResult as the end handler.
 * When the battle ends, CurEndRtnType picks the matching verify request, and the result handler
 * dispatches BATTLE_EVT_REWARD. A result produced while offline is stored and resent later, and
 * the last start can be replayed through RestartBattle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Observers.Interfaces;
using Water.Config;
using Water.Battle;
using Observers;
using Water.AntiAddication;
using UnityEngine;
using GameBase.Protocol;
using Protocol.C2S;
using Protocol.S2C;

namespace Water
{
    //战斗中介者 负责战斗的所有消息处理
    public class BattleMediator : BaseMediator
    {
        /// <summary>
        /// Callback stored by the most recent WaitForBattle call; OnBattleStartResult runs it only
        /// when the server marks the start as available.
        /// </summary>
        private Action<SC_STAGE_START_RESULT> _onStartBattle;
        /// <summary>
        /// Key taken from the latest available start result; ParseStageInfo hashes it with the
        /// outcome, so it must be set before the battle's result is sent.
        /// </summary>
        private int _cryptoKey;
        /// <summary>
        /// Wrapper built by SendFlopCard that hides the wait indicator and then calls the caller's
        /// handler; OnFlopCardResult invokes it.
        /// </summary>
        private Action<RewardContentBase> _onFlopCard;
        /// <summary>
        /// Replays the last battle that set it, with the same arguments, and returns whether a new
        /// start was issued.
        /// </summary>
        private Func<bool> _restartBattle;
        /// <summary>
        /// Card costs and rewards from the latest SC_FLOP_CARDS_UPDATE; it stays null until the
        /// first update arrives.
        /// </summary>
        private FightFlopCardParam _flopCardParam;
        private bool _ShowFailWin = true;
        /// <summary>
        /// Wait indicator shown by WaitForBattle and SendFlopCard and hidden when the matching
        /// reply arrives.
        /// </summary>
        private WaitingForServer _waitServer;
        /// <summary>
        /// Result kept while disconnected so that ReSendBattleResult can send it after
        /// reconnecting.
        /// </summary>
        private BattleResultVO _stageInfo;
        private EventManager _eventMgr;

        public BattleMediator() { }

        /// <summary>
        /// Observers are keyed by the protocol id string and must match Dispose pair for pair. The
        /// guide reply observer is not registered here; SendGuideResult adds it and OnGuideResult
        /// removes it.
        /// </summary>
        protected override void InitListener()
        {
            _waitServer = new WaitingForServer();
            _eventMgr = SingletonFactory<EventManager>.Instance;
           var facade = Facade.Instance;
            facade.RegisterObserver(GetProtocolID<SC_STAGE_START_RESULT>(), OnBattleStartResult);
            facade.RegisterObserver(GetProtocolID<SC_DEPTH_BOSS_VERIFY_RESULT>(), OnDeepBossResult);
            facade.RegisterObserver(GetProtocolID<SC_STAGE_VERIFY_RESULT>(), OnStageClearResult);

            facade.RegisterObserver(GetProtocolID<SC_ARENA_ATTACK_RESULT>(), OnArenaResult);

            facade.RegisterObserver(GetProtocolID<SC_DAILY_STAGE_VERIFY_RESULT>(), OnDailyCopyBattleResult);
            facade.RegisterObserver(GetProtocolID<SC_TRAVEL_CHALLENGE_BOSS_RESULT>(), OnChallengeBossResult);
            facade.RegisterObserver(GetProtocolID<SC_TRAVEL_RANDOM_BOSS_RESULT>(), OnRandomBossResult);
            facade.RegisterObserver(GetProtocolID<SC_SHENMO_VERIFY_BATTLE_RESULT>(), OnShenmoTowerResult);

            facade.RegisterObserver(GetProtocolID<SC_FLOP_CARDS_UPDATE>(), OnFlopCardsRecv);
            facade.RegisterObserver(GetProtocolID<SC_FLOP_CARDS_RESULT>(), OnFlopCardResult);
            facade.RegisterObserver(GetProtocolID<SC_ONLINE_BATTLE_GET_AWARD>(), OnGetBattleReward);
            IsReSendResult = false;
        }

        /// <summary>
        /// Removes exactly the handler pairs registered in InitListener, so a handler added there
        /// must also be removed here.
        /// </summary>
        public override void Dispose()
        {
            var facade = Facade.Instance;
            facade.RemoveObserver(GetProtocolID<SC_STAGE_START_RESULT>(), OnBattleStartResult);
            facade.RemoveObserver(GetProtocolID<SC_DEPTH_BOSS_VERIFY_RESULT>(), OnDeepBossResult);
            facade.RemoveObserver(GetProtocolID<SC_STAGE_VERIFY_RESULT>(), OnStageClearResult);

            facade.RemoveObserver(GetProtocolID<SC_ARENA_ATTACK_RESULT>(), OnArenaResult);


            facade.RemoveObserver(GetProtocolID<SC_DAILY_STAGE_VERIFY_RESULT>(), OnDailyCopyBattleResult);
            facade.RemoveObserver(GetProtocolID<SC_TRAVEL_CHALLENGE_BOSS_RESULT>(), OnChallengeBossResult);
            facade.RemoveObserver(GetProtocolID<SC_TRAVEL_RANDOM_BOSS_RESULT>(), OnRandomBossResult);
            facade.RemoveObserver(GetProtocolID<SC_SHENMO_VERIFY_BATTLE_RESULT>(), OnShenmoTowerResult);

            facade.RemoveObserver(GetProtocolID<SC_FLOP_CARDS_UPDATE>(), OnFlopCardsRecv);
            facade.RemoveObserver(GetProtocolID<SC_FLOP_CARDS_RESULT>(), OnFlopCardResult);
            facade.RemoveObserver(GetProtocolID<SC_ONLINE_BATTLE_GET_AWARD>(), OnGetBattleReward);
        }
		
		/// <summary>
		/// Wraps the online battle award and passes it to the Lua floating reward display.
		/// </summary>
		private bool OnGetBattleReward(INotification note)
        {
            var data = note.Body as SC_ONLINE_BATTLE_GET_AWARD;
            Reward r = new Reward(data.reward);
             LuaScriptMgr.Instance.CallLuaFunction_Void_Object("water.Reward.showRewardFloatByCSharpRwd", r);
            return true;
        }
        /// <summary>
        /// Caches the card offer so that StartFlopCard can open the UI with it later; each reward
        /// entry is converted to a Reward.
        /// </summary>
        private bool OnFlopCardsRecv(INotification note)
        {
            var data = note.Body as SC_FLOP_CARDS_UPDATE;
            _flopCardParam = new FightFlopCardParam
            {
                Costs = data.cost_diamonds,
                Rewards = data.rewards.ConvertAll<Reward>(c => new Reward(c))
            };
            return true;
        }

        /// <summary>
        /// Only the entry at index 0 of the returned reward is passed on. The handler set by the
        /// last SendFlopCard call receives it.
        /// </summary>
        private bool OnFlopCardResult(INotification note)
        {
            var result = note.Body as SC_FLOP_CARDS_RESULT;
            Reward reward = new Reward(result.reward);
            _onFlopCard(reward.getRewardBaseByIndex(0));
            return true;
        }

        /// <summary>
        /// The key is computed before the callback, so the scene that the callback launches
        /// verifies with the key of this start.
        /// </summary>
        private bool OnBattleStartResult(INotification note)
        {
            var result = note.Body as SC_STAGE_START_RESULT;
            if (result.is_avaliable)
            {
                if (_onStartBattle != null)
                {
                    _cryptoKey = BattleUtil.Inst.GetBattleCryptoKey(result);
                    _onStartBattle(result);
                }
            }

            // Runs whether or not the start was available, so a refused start still clears the
            // wait indicator.
            _waitServer.HideWaitServer();
            return true;
        }

        /// <summary>
        /// Same pattern as the other verify handlers: wrap win flag and reward, dispatch
        /// BATTLE_EVT_REWARD, then notify Lua.
        /// </summary>
        private bool OnStageClearResult(INotification note)
        {
            var result = note.Body as SC_STAGE_VERIFY_RESULT;
            var reward = new BattleRewardVO(result.is_win, result.reward);
            _eventMgr.DispatchEvent("BATTLE_EVT_REWARD", reward);
            LuaScriptMgr.Instance.CallLuaFunction_Void("water.role.chat.SendLeaveChannel");
            return true;
        }

        /// <summary>
        /// Unlike the other result handlers, this one calls the travel boss follow-up in Lua
        /// instead of leaving the chat channel.
        /// </summary>
        private bool OnChallengeBossResult(INotification note)
        {
            var result = note.Body as SC_TRAVEL_CHALLENGE_BOSS_RESULT;
            var reward = new BattleRewardVO(result.is_win, result.reward);
            _eventMgr.DispatchEvent("BATTLE_EVT_REWARD", reward);
            LuaScriptMgr.Instance.CallLuaFunction_Void("water.role.travel.AfterBossBattle");
            return true;
        }

        private bool OnRandomBossResult(INotification note)
        {
            var result = note.Body as SC_TRAVEL_RANDOM_BOSS_RESULT;
            var reward = new BattleRewardVO(result.is_win, result.reward);
            _eventMgr.DispatchEvent("BATTLE_EVT_REWARD", reward);
            LuaScriptMgr.Instance.CallLuaFunction_Void("water.role.chat.SendLeaveChannel");
            return true;
        }

		private bool OnShenmoTowerResult(INotification note)
		{
			var result = note.Body as SC_SHENMO_VERIFY_BATTLE_RESULT;
			var reward = new BattleRewardVO(result.is_win, result.reward);
            _eventMgr.DispatchEvent("BATTLE_EVT_REWARD", reward);
			LuaScriptMgr.Instance.CallLuaFunction_Void("water.role.chat.SendLeaveChannel");
			return true;
		}

        private bool OnDailyCopyBattleResult(INotification note)
        {
            var data = note.Body as SC_DAILY_STAGE_VERIFY_RESULT;
            BattleRewardVO reward = new BattleRewardVO(data.is_win, data.reward);
            _eventMgr.DispatchEvent("BATTLE_EVT_REWARD", reward);
            LuaScriptMgr.Instance.CallLuaFunction_Void("water.role.chat.SendLeaveChannel");
            return true;
        }

        private bool OnDeepBossResult(INotification note)
        {
            var data = note.Body as SC_DEPTH_BOSS_VERIFY_RESULT;
            // Here the win flag arrives as an integer, and only 1 counts as a win.
            BattleRewardVO reward = new BattleRewardVO(data.is_win == 1, data.reward);
            _eventMgr.DispatchEvent("BATTLE_EVT_REWARD", reward);
            LuaScriptMgr.Instance.CallLuaFunction_Void("water.role.chat.SendLeaveChannel");
            return true;
        }

        /// <summary>
        /// Rank fields are filled only on a win, and the rank UI is queued only when that win
        /// carries at least one reward. The reward event is dispatched for both outcomes.
        /// </summary>
        private bool OnArenaResult(INotification note)
        {
            var data = note.Body as SC_ARENA_ATTACK_RESULT;
            BattleRewardVO reward = new BattleRewardVO(data.result, data.reward);
            if (data.result)
            {
                reward.PreRank = data.pre_rank;
                reward.CurRank = data.cur_rank;
                if (reward.Reward.getRwdList().Count > 0)
                {
                    ArenaUIQueue.Instance.addUIToQueue(UIType.FightPVPRankUI, reward);
                }
            }

            _eventMgr.DispatchEvent("BATTLE_EVT_REWARD", reward);
            LuaScriptMgr.Instance.CallLuaFunction_Void("water.role.chat.SendLeaveChannel");
            return true;
        }

        private bool OnGuideResult(INotification note)
        {
            var data = note.Body as SC_GUIDE_UPDATE_AND_ADD;
            Facade facade = Facade.Instance;
            // Removes itself first, so each SendGuideResult call handles just one guide update.
            facade.RemoveObserver(GetProtocolID<SC_GUIDE_UPDATE_AND_ADD>(), OnGuideResult);
            // The finished event fires only when is_complete_first_fight is 1.
            if (data.is_complete_first_fight == 1)
            {
                _eventMgr.DispatchEvent("EvtBattleGuideFinished");
            }
            return true;
        }

        /// <summary>
        /// Does nothing unless SendBattleResult stored a result while the connection was down.
        /// </summary>
        public void ReSendBattleResult()
        {
            if (IsReSendResult)
            {
                SendBattleResult(_stageInfo);
            }
        }
        /// <summary>
        /// Passed to BattleScene.SceneStart as the end callback. When offline, it stores the result
        /// and returns, leaving CurEndRtnType as it is, so a later resend takes the same route.
        /// Example: CurEndRtnType ArenaCompleted sends CS_ARENA_VERIFY.
        /// </summary>
        public void SendBattleResult(BattleResultVO info)
        {
            if (!ProtocolProxy.Instance.Connected)
            {
                _stageInfo = info;
                IsReSendResult = true;
                return;
            }
            // TeamBattle has no case, so nothing is sent for it; StartTeamBattle passes a null end
            // callback anyway.
            switch (CurEndRtnType)
            {
                case BattleEndStateType.ClearStage:
                    SendStageClearResult(info);
                    break;
                case BattleEndStateType.DailyCoppyCompleted:
                    SendDailyStageClearResult(info);
                    break;
                case BattleEndStateType.ChallengeBossCompleted:
                    SendChallengeBossResult(info);
                    break;
                case BattleEndStateType.RandomBossCompleted:
                    SendRandomBossResult(info);
                    break;
				case BattleEndStateType.ShenMoCompleted:
					SendShenmoTowerResult(info);
					break;
                case BattleEndStateType.ArenaCompleted:
                    SendArenaBattleResult(info);
                    break;
                case BattleEndStateType.Guide:
                    SendGuideResult(info);
                    break;
            }
            // Cleared after any connected send, including types with no matching case.
            IsReSendResult = false;
        }
        /// <summary>
        /// Like the other verify senders, it pairs the current scene's server token with the hashed
        /// stage info from ParseStageInfo.
        /// </summary>
        public void SendArenaBattleResult(BattleResultVO info)
        {
            var request = new CS_ARENA_VERIFY();
            request.token = BattleScene.Inst.srvToken;
            request.info = ParseStageInfo(info);
            ProtocolProxy.Instance.SendProtocol(request);
        }
        
        private void SendStageClearResult(BattleResultVO info)
        {
            var request = new CS_STAGE_VERIFY();
            request.token = BattleScene.Inst.srvToken;
            request.info = ParseStageInfo(info);
            ProtocolProxy.Instance.SendProtocol(request);
        }

        private void SendDailyStageClearResult(BattleResultVO info)
        {
            var request = new CS_DAILY_STAGE_VERIFY();
            request.token = BattleScene.Inst.srvToken;
            request.info = ParseStageInfo(info);
            ProtocolProxy.Instance.SendProtocol(request);
        }

        private void SendChallengeBossResult(BattleResultVO info)
        {
            var request = new CS_TRAVEL_CHALLENGE_BOSS_VERIFY();
            request.token = BattleScene.Inst.srvToken;
            request.info = ParseStageInfo(info);
            ProtocolProxy.Instance.SendProtocol(request);
        }
        private void SendRandomBossResult(BattleResultVO info)
        {
            var request = new CS_TRAVEL_RANDOM_BOSS_VERIFY();
            request.token = BattleScene.Inst.srvToken;
            request.info = ParseStageInfo(info);
            ProtocolProxy.Instance.SendProtocol(request);
        }


        private void SendShenmoTowerResult(BattleResultVO info)
        {
            var request = new CS_SHENMO_VERIFY_BATTLE();
            request.token = BattleScene.Inst.srvToken;
            request.info = ParseStageInfo(info);
            ProtocolProxy.Instance.SendProtocol(request);
        }
        /// <summary>
        /// The result info is not sent. The observer is registered before the request goes out, so
        /// OnGuideResult is in place for the reply.
        /// </summary>
        private void SendGuideResult(BattleResultVO info)
        {
            Facade facade = Facade.Instance;
            facade.RegisterObserver(GetProtocolID<SC_GUIDE_UPDATE_AND_ADD>(), OnGuideResult);
            ProtocolProxy.Instance.SendProtocol(new CS_GUIDE_COMPLETE_FIRST_FIGHT());
        }

        /// <summary>
        /// Set by the Start methods. It picks the verify request in SendBattleResult and decides
        /// whether WaitForBattle joins a chat channel.
        /// </summary>
        public BattleEndStateType CurEndRtnType { get; private set; }

        /// <summary>
        /// True only between an offline SendBattleResult and the next connected send; InitListener
        /// resets it.
        /// </summary>
        public bool IsReSendResult { get; private set; }

        //开始挑战深渊Boss
        public void StartTravelChallengeBoss(int stageID)
        {
            // Order matters: set the end type and restart closure, send the start request, then
            // store the scene callback through WaitForBattle.
            CurEndRtnType = BattleEndStateType.ChallengeBossCompleted;
            _restartBattle = () =>
            {
                StartTravelChallengeBoss(stageID);
                return true;
            };

            var req = new CS_TRAVEL_CHALLENGE_BOSS_START();
            req.stage_id = stageID;
            ProtocolProxy.Instance.SendProtocol(req);

            Role.Instance.baseInfo.LockLvCheck();
            NoticeQueueConrtol.ControlIntance.postponeBattleChangeView = true;
            WaitForBattle(result =>
            {
                var info = result.battle_info;
                var cfg = new BattleSceneImpNormal(info, false);
                var battleEnd = new TravelBattleEnd();
                BattleScene.Inst.SceneStart(cfg, result.token, SendBattleResult, battleEnd);
            });
        }

        /// <summary>
        /// No start request is sent and WaitForBattle is not used: the scene connects directly to
        /// the given address. The null end callback means SendBattleResult is never called, and
        /// _restartBattle is left unchanged.
        /// </summary>
        public void StartTeamBattle(int token, string ip, int port, ETeamStageBattleType type = ETeamStageBattleType.Normal)
        {
            CurEndRtnType = BattleEndStateType.TeamBattle;
            var battleEnd = new TeamStageBattleEnd(type);

            Role.Instance.baseInfo.LockLvCheck();
            NoticeQueueConrtol.ControlIntance.postponeBattleChangeView = true;
            BattleScene.Inst.SceneStart(new BattleSceneImpClient(ip, port), token, null, battleEnd);
        }

        //挑战深渊随机Boss
        public void StartTravelRandomBoss(int bossID)
        {
            CurEndRtnType = BattleEndStateType.RandomBossCompleted;
            _restartBattle = () =>
            {
                StartTravelRandomBoss(bossID);
                return true;
            };

            var req = new CS_TRAVEL_RANDOM_BOSS_START();
            req.boss_uid = bossID;
            ProtocolProxy.Instance.SendProtocol(req);

            Role.Instance.baseInfo.LockLvCheck();
            NoticeQueueConrtol.ControlIntance.postponeBattleChangeView = true;
            WaitForBattle(result =>
            {
                var info = result.battle_info;
                var cfg = new BattleSceneImpNormal(info, false);
                var battleEnd = new TravelRandomBattleEnd();
                BattleScene.Inst.SceneStart(cfg, result.token, SendBattleResult, battleEnd);
            });
        }

        /// <summary>
        /// No restart closure is set here, so _restartBattle keeps whatever the previous battle
        /// stored.
        /// </summary>
        public void StartArenaBattle(int rank,int roleid_)
        {
            CurEndRtnType = BattleEndStateType.ArenaCompleted;
            var req = new CS_ARENA_ATTACK();
            req.target_rank = rank;
            req.role_id = roleid_;
            ProtocolProxy.Instance.SendProtocol(req);

            Role.Instance.baseInfo.LockLvCheck();
            NoticeQueueConrtol.ControlIntance.postponeBattleChangeView = true;
            WaitForBattle(result =>
            {
                var info = result.battle_info;
                var cfg = new BattleSceneImpNormal(info, false);
                var battleEnd = new ArenaBattleEnd();
                BattleScene.Inst.SceneStart(cfg, result.token, SendBattleResult, battleEnd);
            });
        }

        /// <summary>
        /// Sends a loss for the current end type: winSide 2 is not 1, so ParseStageInfo sets is_win
        /// 0 and hashes the LOSE text. The key from the last start is used.
        /// </summary>
        public void InterruptGodTowerBattle()
        {
            _ShowFailWin = false;
            SendBattleResult(new BattleResultVO() { winSide = 2 });
        }
        //战斗
        public void StartGodTowerBattle(int level)
        {
            CurEndRtnType = BattleEndStateType.ShenMoCompleted;
            _restartBattle = () =>
            {
                StartGodTowerBattle(level);
                return true;
            };

            var req = new CS_SHENMO_START();
            req.level = level;
            ProtocolProxy.Instance.SendProtocol(req);

            Role.Instance.baseInfo.LockLvCheck();
            NoticeQueueConrtol.ControlIntance.postponeBattleChangeView = true;
            WaitForBattle(result =>
            {
                var info = result.battle_info;
                var cfg = new BattleSceneImpNormal(info, false);
                var battleEnd = new ShenMoTowerBattleEnd();
                BattleScene.Inst.SceneStart(cfg, result.token, SendBattleResult, battleEnd);
            });
        }

        /// <summary>
        /// Returns false only when the stage id has no config. Battle_Type 99 goes to the local
        /// guide battle. Unlike StartStageClearBattle, it skips the level lock and view
        /// postponement. Its restart closure calls StartStageClearBattle with star 1, so restart
        /// applies that method's checks.
        /// </summary>
        public bool StartGMStageClearBattle(int stageID_)
        {
            StageData stagedata = StageData.GetData((uint)stageID_);
            if (stagedata == null)
            {
                MessageBoxUtils.ShowMessgeBox("Send testbattle " + stageID_ + "  failed Id not find");
                return false;
            }

            if (stagedata.Battle_Type == 99)
            {
                StartGuideStageBattle(stageID_);
                return true;
            }
            CurEndRtnType = BattleEndStateType.ClearStage;
            _restartBattle = () =>
            {
                StartStageClearBattle(stageID_, 1);
                return true;
            };

            var req = new CS_STAGE_START();
            req.stage_id = stageID_;
            ProtocolProxy.Instance.SendProtocol(req);

            WaitForBattle(result =>
            {
                var info = result.battle_info;
                var cfg = new BattleSceneImpNormal(info, false);
                var battleEnd = new MapBattleEnd();
                battleEnd.stageStarBefore = 1;
                BattleScene.Inst.SceneStart(cfg, result.token, SendBattleResult, battleEnd);
            });
            return true;
        }

        //开始战斗
        public void StartGuideStageBattle(int stageID)
        {
            CurEndRtnType = BattleEndStateType.Guide;
                var info = BattleFaker.FakeProtocolGuideBattleInfo(stageID);
                var cfg = new BattleSceneImpNormal(info, false);
                var battleEnd = new FightNewGuideBattleEnd();
                BattleScene.Inst.SceneStart(cfg,0, SendBattleResult, battleEnd);
        }

        //开始战斗
        public void StartStageClearBattle(int stageID,int stageStar)
        {
            CurEndRtnType = BattleEndStateType.ClearStage;
            // Restart succeeds only when the stage can still be played. Special stages need
            // remaining attempts; normal stages also need enough stamina for config.Cost. Example:
            // zero attempts left gives false, and RestartBattle returns false.
            _restartBattle = () =>
            {
                StageInfo stage = Role.Instance.map.getStage((uint)stageID);
                if (stage.IsSpecialStage())
                {
                    if (stage.RemainChallengeCnt() > 0)
                    {
                        StartStageClearBattle(stageID, stageStar);
                        return true;
                    }
                }
                else 
                {
                    if (Role.Instance.baseInfo.IsResourceEnough(SpecialItemID.STAMINA, stage.config.Cost, true) && stage.RemainChallengeCnt() > 0)
                    {
                        StartStageClearBattle(stageID, stageStar);
                        return true;
                    }
                }
                return false;
            };

            var req = new CS_STAGE_START();
            req.stage_id = stageID;
            ProtocolProxy.Instance.SendProtocol(req);

            Role.Instance.baseInfo.LockLvCheck();
            NoticeQueueConrtol.ControlIntance.postponeBattleChangeView = true;
            WaitForBattle(result =>
            {
                var info = result.battle_info;
                var cfg = new BattleSceneImpNormal(info, false);
                var battleEnd = new MapBattleEnd();
                // Carries the star count from before this run into the end handler.
                battleEnd.stageStarBefore = stageStar;
                BattleScene.Inst.SceneStart(cfg, result.token, SendBattleResult, battleEnd);
            });
        }

        public void StartDailyStageBattle(int stageID)
        {
            CurEndRtnType = BattleEndStateType.DailyCoppyCompleted;
            _restartBattle = () =>
            {
                StartDailyStageBattle(stageID);
                return true;
            };

            var req = new CS_DAILY_STAGE_START();
            req.stage_id = stageID;
            ProtocolProxy.Instance.SendProtocol(req);

            Role.Instance.baseInfo.LockLvCheck();
            NoticeQueueConrtol.ControlIntance.postponeBattleChangeView = true;
            WaitForBattle(result =>
            {
                var info = result.battle_info;
                var cfg = new BattleSceneImpNormal(info, false);
                var battleEnd = new DailyStageBattleEnd();
                BattleScene.Inst.SceneStart(cfg, result.token, SendBattleResult, battleEnd);
            });
        }

        public void StartFlopCard()
        {
            // Opens the UI with the cached offer, which is null if no SC_FLOP_CARDS_UPDATE has
            // arrived.
            SingletonFactory<UIManager>.Instance.OpenUI(UIType.FightFlopCardUI, _flopCardParam);
        }

        public void SendFlopCard(int index, Action<RewardContentBase> onFlopCard)
        {
            _waitServer.ShowWaitServer();
            // Replaces any earlier handler. The indicator is hidden before the caller's handler
            // runs.
            _onFlopCard = reward =>
            {
                _waitServer.HideWaitServer();
                onFlopCard(reward);
            };
            ProtocolProxy.Instance.SendProtocol(new CS_FLOP_CARDS() { idx = index });
        }

        /// <summary>
        /// Returns false when no battle has stored a restart closure; otherwise returns the
        /// closure's own answer.
        /// </summary>
        public bool RestartBattle()
        {
            if (_restartBattle != null)
            {
                return _restartBattle();
            }
            else
                return false;
        }

        /// <summary>
        /// The callback is overwritten, so only the most recent start gets the next available start
        /// result. If the main city is loaded, the chat join waits in a coroutine until it unloads;
        /// if it exists but is not loaded, the join happens at once; with no main city, nothing is
        /// joined.
        /// </summary>
        private void WaitForBattle(Action<SC_STAGE_START_RESULT> callBack)
        {
            _waitServer.ShowWaitServer();
            _onStartBattle = callBack;
            if (CurEndRtnType != BattleEndStateType.TeamBattle)
            {
                if (MainCity.Instance!=null && MainCity.Instance.Get_IsMainCityLoaded)
                {
                    CoroutineHost.inst.StartCoroutine(waitForSendChat());
                }
                else if (MainCity.Instance != null)
                {
                    LuaScriptMgr.Instance.CallLuaFunction_Void("water.role.chat.SendJoinSingleStageChannel");
                }
            }
        }

        IEnumerator waitForSendChat()
        {
            // Checks once per frame and joins the stage channel on the first frame the main city
            // reports not loaded.
            while (MainCity.Instance.Get_IsMainCityLoaded)
            {
                yield return null;
            }
            LuaScriptMgr.Instance.CallLuaFunction_Void("water.role.chat.SendJoinSingleStageChannel");
        }

        /// <summary>
        /// Only winSide 1 counts as a win. The int key is joined to the outcome text as a string
        /// before hashing; with key 1234, a win hashes "1234WIN". The star value passes through
        /// unchanged.
        /// </summary>
        private STRUCT_BATTLE_STAGE_INFO ParseStageInfo(BattleResultVO info)
        {
            return new STRUCT_BATTLE_STAGE_INFO
            {
                is_win = info.winSide == 1 ? 1 : 0,
                star = info.star,
                str_encryption = BattleUtil.Inst.GetMD5Hash(_cryptoKey + (info.winSide == 1 ? "WIN" : "LOSE"))
            };
        }

        /// <summary>
        /// Observers are keyed by the numeric protocol id of the message type, turned into a
        /// string.
        /// </summary>
        private static string GetProtocolID<T>() where T : ProtoBuf.IExtensible
        {
            return ProtocolConf.GetIdByType(typeof(T)).ToString();
        }
    }


    /// <summary>
    /// Reward data handed to listeners of BATTLE_EVT_REWARD. Star is not set by the constructor,
    /// and PreRank and CurRank are set only by OnArenaResult on a win.
    /// </summary>
    public class BattleRewardVO
    {
        public bool IsWin;
        public long AddExp;
        public long AddGold;
        public int Star;

        //兵临城下排名
        public int PreRank;
        public int CurRank;
        
        public Reward Reward;

        public BattleRewardVO(bool isWin, STRUCT_REWARD reward)
        {
            IsWin = isWin;
            // A null reward or a non-positive value gives 0; for example, role_exp -5 yields
            // AddExp 0.
            AddExp = reward != null && reward.role_exp > 0 ? reward.role_exp : 0;
            AddGold = reward != null && reward.gold > 0 ? reward.gold : 0;
             this.Reward = new Reward(reward);
        }
    }


    /// <summary>
    /// Battle outcome from the scene. ParseStageInfo treats winSide 1 as a win and any other value
    /// as a loss, and reads star; dropPos is not read in this mediator.
    /// </summary>
    public class BattleResultVO
    {
        public int winSide;
        public int star; 
        public Vector3 dropPos ;
    }
}
