/*
 * Builds the stage's scripted events, such as air wall toggles, when a battle starts, and fires
 * them on battle-init, wave-start and wave-clear notifications. Start gathers events from the
 * stage table's InitEvent columns and from each wave's editor lists into the static _events list,
 * then subscribes to the EventManager. End unsubscribes and clears that list, so the two calls
 * must be paired. Each firing executes the matching events locally and, when packing is enabled,
 * broadcasts them so that UnPack can replay them on the receiving side.
 */
using System;
using Water.Game;
using System.Collections.Generic;
using Water.Game.Util;
using Water.Config;
using GameBase.Util;

namespace Water.Battle
{
    /// <summary>
    /// 战斗事件引擎
    /// </summary>
    public class BattleEventMgr
    {
        /// <summary>
        /// Static, so it is shared by every instance; End on any instance clears it for all.
        /// </summary>
        private static List<BattleStageEvent> _events = new List<BattleStageEvent>();
	    public BattleEventMgr()
	    {
		}

		public void Start()
		{
            var sd = StageData.GetData((uint)BattleProxy.instance.battleData.StageId);
            if (sd == null)
            {
                // Without stage data the method returns before any events are collected or
                // listeners added, so nothing ever fires.
                return;
            }

		    var editor = BattleProxy.instance.StageEditor;
            var events = StringUtil.splitStringInPool(sd.InitEvent, CSVUtil.SYMBOL_FIRST[0]);
            // 战场一开始就触发事件
            var initParams = StringUtil.splitStringInPool(sd.InitEvent_Vaule, CSVUtil.SYMBOL_FIRST[0]);
            // Events and their parameters are paired by position, and extras in the longer list
            // are ignored. For example, three events with two parameter entries keep only the
            // first two.
            var count = Math.Min(events.Count, initParams.Count);
            for (int i = 0; i < count; i++)
            {
                if (StringUtil.isStringBuilderNullOrEmpty(events[i]))
                {
                    continue;
                }

                var evt = new BattleStageEvent();
                evt.TriggerType = EEventSource.eBattleStart;
                evt.EventType = (EStageEventType)StringUtil.convertStringBuilderToInt(events[i]);
                // Wall names are separated by the second-level symbol; for event types other than
                // the two wall types the list is parsed but unused.
                var airwallParams = StringUtil.splitStringBuilderInPool(initParams[i], CSVUtil.SYMBOL_SECOND[0]);
                switch (evt.EventType)
                {
                    case EStageEventType.eActiveWall:
                    case EStageEventType.eDeactiveWall:
                        for (int j = 0; j < airwallParams.Count; j++)
                        {
                            var exist = false;
                            for (int k = 0; k < editor.airWalls.Count; k++)
                            {
                                var wall = editor.airWalls[k];
								// Walls are matched by animator object name, and only the first
								// matching wall's index is stored.
								if (StringUtil.isStringEqual((wall.Animator).name, airwallParams[j]))
                                {
                                    exist = true;
                                    evt.AirWallIndexs.Add(k);
                                    break;
                                }
                            }
                            if (!exist)
                            {
                                // An unknown name is logged, but the event is still added without
                                // that index.
                                UnityEngine.Debug.LogError("Stage表InitEvent配置错误,不存在该空气墙:" + airwallParams[j]);
                            }
                        }
                        break;
                }
                _events.Add(evt);
                GameTransientPools.RecycleStringBuilderList(airwallParams);
            }
            GameTransientPools.RecycleStringBuilderList(events);
            GameTransientPools.RecycleStringBuilderList(initParams);

            for (int i = 0; i < editor.waves.Count; i++)
            {
                // ForEach runs the lambda synchronously, so the captured i is the current wave's
                // index.
                editor.waves[i].afterActiveEvts.ForEach(it => 
                    {
                        if (it != null)
                        {
                            var evt = new BattleStageEvent();
                            evt.TriggerType = EEventSource.eWaveStart;
                            evt.WaveIndex = i;
                            // List.FindIndex yields -1 for an animator that is not among the
                            // stage's air walls.
                            evt.AirWallIndexs = it.animators.ConvertAll(c => editor.airWalls.FindIndex(wall => wall.Animator == c));
                            evt.EventType = it.type;
                            _events.Add(evt);
                        }
                        else
                        {
                            UnityEngine.Debug.LogErrorFormat("第{0}波战前事件存在空值", i);
                        }
                    });
                editor.waves[i].afterDeadEvts.ForEach(it => 
                    {
                        if (it != null)
                        {
                            var evt = new BattleStageEvent();
                            evt.TriggerType = EEventSource.eWaveEnd;
                            evt.WaveIndex = i;
                            evt.AirWallIndexs = it.animators.ConvertAll(c => editor.airWalls.FindIndex(wall => wall.Animator == c));
                            evt.EventType = it.type;
                            _events.Add(evt);
                        }
                        else
                        {
                            UnityEngine.Debug.LogErrorFormat("第{0}波战后事件存在空值", i);
                        }
                    });
            }

            // Listeners are added only after _events is filled, so a notification can never see a
            // partial list.
            var server = SingletonFactory<EventManager>.Instance;
			server.AddEventListener("EvtBattleInit", OnBattleInit);
			server.AddEventListener("EvtWaveStart", OnWaveStart);
			server.AddEventListener("EvtWaveClear", OnWaveClear);
		}

	    public void End()
		{
			var server = SingletonFactory<EventManager>.Instance;
			server.RemoveEventListener("EvtBattleInit", OnBattleInit);
			server.RemoveEventListener("EvtWaveStart", OnWaveStart);
			server.RemoveEventListener("EvtWaveClear", OnWaveClear);

            _events.Clear();
		}

	    private void ExecuteEvent(EEventSource type,int waveIndex = -1)
        {
            var evts = _events.FindAll(it =>
            {
                // A waveIndex of -1 matches any wave; battle-start events never set WaveIndex and
                // are queried with -1.
                return it.TriggerType == type && (waveIndex == -1 || it.WaveIndex == waveIndex);
            });
            evts.ForEach(evt =>
            {
                evt.Execute();
            });
            // Events are executed locally before being sent, and an empty match sends nothing.
            Pack(evts);
        }

        /// <summary>
        /// 服务器同步相关
        /// </summary>
        /// <param name="events"></param>
	    private void Pack(List<BattleStageEvent> events)
        {
            if (!BattleScene.Inst.PackEnable)
            {
                return;
            }
            if (events.Count <= 0)
            {
                return;
            }
            var proto = new Protocol.S2C.SC_BATTLE_MULTI_UPDATE();
            proto.command = (int)EBattleOperate.eOperate_ChangeStageEvt;
            // Layout: count, then for each event its type, wall count and wall indices. For
            // example, event A with walls {0,2} and event B with none encode as [2, A, 2, 0, 2, B,
            // 0].
            proto.argsInt.Add(events.Count);
            events.ForEach(evt =>
            {
                proto.argsInt.Add((int)evt.EventType);
                proto.argsInt.Add(evt.AirWallIndexs.Count);
                proto.argsInt.AddRange(evt.AirWallIndexs);
            });

            BattleScene.Inst.BroadcastUpdate(proto);
        }

	    /// <summary>
	    /// Reads the same layout in order and executes each event at once. TriggerType and
	    /// WaveIndex are not transmitted, so replayed events carry only type and walls.
	    /// </summary>
	    public static void UnPack(Protocol.S2C.SC_BATTLE_MULTI_UPDATE proto)
        {
            var index = 0;
            var num = proto.argsInt[index++];
            for (int i = 0; i < num; i++)
            {
                var evt = new BattleStageEvent();
                evt.EventType = (EStageEventType)proto.argsInt[index++];
                var count = proto.argsInt[index++];
                var list = new List<int>();
                for (int j = 0; j < count; j++)
                {
                    list.Add(proto.argsInt[index++]);
                }
                evt.AirWallIndexs = list;
                evt.Execute();
            }
        }

	    private void OnWaveStart(object sender, WaterEventArgs args)
        {
            var wave = (MonsterWaveMsg)sender;
            // The sender must be a MonsterWaveMsg, whose Index selects that wave's events.
            ExecuteEvent(EEventSource.eWaveStart, wave.Index);
        }

        private void OnWaveClear(object sender, WaterEventArgs args)
        {
            var wave = (MonsterWaveMsg)sender;
            ExecuteEvent(EEventSource.eWaveEnd, wave.Index);
        }


        private void OnBattleInit(object sender, WaterEventArgs args)
        {
            ExecuteEvent(EEventSource.eBattleStart);
        }
    }
}
