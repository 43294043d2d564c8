/*
 * Tracks one player's five-slot hero team in a battle, along with its gold, potion and switch
 * cooldowns, relive count, marked target, chest-open counts and drop rewards. Each action method
 * changes local state. When BattleScene packing is on, it also sends an SC_BATTLE_MULTI_UPDATE
 * that carries the resulting values. The matching Unpack* method applies those values, or replays
 * the same swap, on the receiving side. Gold changes are also reported through NotifyRelay.
 * Potion, relive and death-loss costs stay zero until AddSol receives the captain hero.
 */
using System;
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using UnityEngine.AI;
using Water;
using Water.Battle;
using Water.Config;
using Water.Game;
using Protocol.S2C;
using Protocol.B2R;
using UnityEngine;

public class HeroTeam
{
	/// <summary>
	/// Pre-fills all five slots with null so that AddSol can assign by SlotIndex and the
	/// fixed-index properties never go out of range. The start timestamp is moved back by the saved
	/// wild play time: at realtimeSinceStartup 100 with WildPlayTime 30 it becomes 70, so PlayTime
	/// reads 30 and keeps counting from there. PlayTimeLimit is the VIP row's WildTime times 60 (10
	/// gives 600), or a fixed large constant when the row is missing.
	/// </summary>
	public HeroTeam(PlayerData data, TeamProxy tp)
	{
		_mateCount = 0;
		Team = tp;
		if (data != null)
		{
			_captainHeroID = data.HeroID;
			_wildInitHp = data.WildHp;
			_playStartTs = Time.realtimeSinceStartup - data.WildPlayTime;
			Gold = data.Gold;
			ClubId = data.ClubId;
			RoleId = data.RoleId;
			VipLv = data.VipLv;
			PvpOpen = data.PvpOpen;
			ViplvData viplvData = ViplvData.GetData((uint)VipLv);
			if (viplvData != null)
			{
				PlayTimeLimit = viplvData.WildTime * 60;
			}
			else
			{
				PlayTimeLimit = 2.14748365E+09f;
			}
		}
		PVPMode = EPVPModeType.Defense;
		BattleRewards = new Reward();
		_soldiers = new List<SoldierProxy>(5);
		for (int i = 0; i < 5; i++)
		{
			_soldiers.Add(null);
		}
	}

	public TeamProxy Team { get; private set; }

	public int Count
	{
		get { return _soldiers.Count; }
	}

	public SoldierProxy this[int index]
	{
		get { return _soldiers[index]; }
	}

	public SoldierProxy CaptainHero
	{
		get { return _soldiers[0]; }
	}

	public SoldierProxy InFieldHero1
	{
		get { return _soldiers[1]; }
	}

	public SoldierProxy InFieldHero2
	{
		get { return _soldiers[2]; }
	}

	public SoldierProxy BenchHero1
	{
		get { return _soldiers[3]; }
	}

	public SoldierProxy BenchHero2
	{
		get { return _soldiers[4]; }
	}

	/// <summary>
	/// Mates ever added minus those still present and alive. For example, 4 added with 3 alive
	/// gives 1.
	/// </summary>
	public int DeadCount
	{
		get
		{
			return _mateCount - _soldiers.GetCount<SoldierProxy>((SoldierProxy c) => c != null && c.IsAlive);
		}
	}

	public bool IsCanUsePotion
	{
		get { return this.CurPotionCD <= 0f && this.Gold >= this.PotionCost && this.CaptainHero.IsAlive; }
	}
	/// <summary>
	/// The relive price grows with each relive. With _reliveGold 100 and ReliveCount 2, the next
	/// relive needs 300 gold, which is the same amount RelivePlayer deducts after it increments the
	/// count.
	/// </summary>
	public bool IsCanRelive
	{
		get { return this.Gold >= this._reliveGold * (this.ReliveCount + 1); }
	}

	public EPVPModeType PVPMode { get; private set; }

	public float CurPotionCD { get; private set; }

	public float CurSwtichCD { get; private set; }

	public long PotionCost { get; private set; }

	public long Gold { get; private set; }

	public int ReliveCount { get; private set; }

	public int ClubId { get; private set; }

	public int RoleId { get; private set; }

	public int VipLv { get; private set; }

	public int PvpOpen { get; private set; }

	public float PlayTime
	{
		get { return Time.realtimeSinceStartup - _playStartTs; }
	}

	public float PlayTimeLimit { get; private set; }

	public SoldierProxy MarkTarget { get; private set; }

	public Water.Reward BattleRewards { get; private set; }

	/// <summary>
	/// Counts both cooldowns down by the battle frame delta and clamps them at zero. A cooldown
	/// already at zero is left untouched.
	/// </summary>
	public void UpdateCD()
	{
		float num;
		if (CurPotionCD > 0f)
		{
			CurPotionCD = num = CurPotionCD - BattleProxy.instance.DeltaTime;
			if (num < 0f)
			{
				CurPotionCD = 0f;
			}
		}
		if (CurSwtichCD > 0f)
		{
			CurSwtichCD = num = CurSwtichCD - BattleProxy.instance.DeltaTime;
			if (num < 0f)
			{
				CurSwtichCD = 0f;
			}
		}
	}

	/// <summary>
	/// Swaps both in-field slots with the bench slots (1↔3, 2↔4). UnpackSwitchMate does the same
	/// swaps without sending, so both sides stay aligned as long as their slot lists match.
	/// </summary>
	public void SwitchMate()
	{
		if (BattleScene.Inst.PackEnable)
		{
			SC_BATTLE_MULTI_UPDATE sc_BATTLE_MULTI_UPDATE = new SC_BATTLE_MULTI_UPDATE();
			sc_BATTLE_MULTI_UPDATE.uids.Add(Team.UID);
			sc_BATTLE_MULTI_UPDATE.command = 45;
			BattleScene.Inst.SendUpdate(Team.TeamID, sc_BATTLE_MULTI_UPDATE);
		}
		Switch(1, 3);
		Switch(2, 4);
		CurSwtichCD = BattleConfig.Inst.SwitchBenchHeroCD;
	}

	/// <summary>
	/// Swaps the captain slot 0 with the given slot, using the wild-hero cooldown instead of the
	/// bench one.
	/// </summary>
	public void SwitchSingleMate(int index)
	{
		if (BattleScene.Inst.PackEnable)
		{
			SC_BATTLE_MULTI_UPDATE sc_BATTLE_MULTI_UPDATE = new SC_BATTLE_MULTI_UPDATE();
			sc_BATTLE_MULTI_UPDATE.uids.Add(Team.UID);
			sc_BATTLE_MULTI_UPDATE.command = 51;
			sc_BATTLE_MULTI_UPDATE.argsInt.Add(index);
			BattleScene.Inst.SendUpdate(Team.TeamID, sc_BATTLE_MULTI_UPDATE);
		}
		Switch(0, index);
		CurSwtichCD = BattleConfig.Inst.SwitchWildHeroCD;
	}

	/// <summary>
	/// After the swap, the hero from idx2 sits in idx1 and takes over the outgoing hero's
	/// ControlType. The anchor is the first in-field living soldier in list order, not necessarily
	/// slot 0. If its transform sits at the origin or the hidden position, its stored InFieldPos is
	/// used instead.
	/// </summary>
	private void Switch(int idx1, int idx2)
	{
		Vector3 zero = Vector3.zero;
		Quaternion identity = Quaternion.identity;
		SoldierProxy captain = _soldiers.Find((SoldierProxy s) => s != null && s.InField && s.IsAlive);
		if (captain != null)
		{
			zero = captain.transform.position;
			identity = captain.transform.rotation;
			if (zero == Vector3.zero || zero == BattleScene.INVISIBLE_POS)
			{
				zero = captain.InFieldPos;
				identity = captain.InFieldRotate;
			}
		}
		SoldierProxy soldierProxy = this._soldiers[idx2];
		SoldierProxy soldierProxy2 = this._soldiers[idx1];
		if (soldierProxy2 != null && soldierProxy != null)
		{
			soldierProxy.SetControlType(soldierProxy2.ControlType);
		}
		this._soldiers[idx1] = soldierProxy;
		this._soldiers[idx2] = soldierProxy2;
		// With behaviour trees on, the outgoing hero leaves the field, its buff trees receive
		// BUFF_END, and its UIJoyForward is passed to the incoming hero. Without trees, the
		// incoming joystick is zeroed and its network link inherits from the outgoing one when
		// both links exist.
		if (BattleScene.Inst.TreeEnable)
		{
			Vector3 value = Vector3.zero;
			if (soldierProxy2 != null)
			{
				soldierProxy2.InField = false;
				int i = 0;
				int count = soldierProxy2.buffs.Count;
				while (i < count)
				{
					soldierProxy2.buffs[i].bt.SendEvent("BUFF_END");
					i++;
				}
				SharedVector3 sharedVector = (SharedVector3)soldierProxy2.selfBT.GetVariable("UIJoyForward");
				if (sharedVector != null)
				{
					value = sharedVector.Value;
				}
			}
			if (soldierProxy != null)
			{
				soldierProxy.InField = true;
				// Placement order is: the outgoing hero's spot if it is alive; otherwise a random
				// point within 4 units of the anchor, snapped to the NavMesh within 4 units on any
				// area, or the anchor itself if no point is found; otherwise the incoming hero's
				// out-of-field pose.
				if (soldierProxy2 != null && soldierProxy2.IsAlive)
				{
					soldierProxy.InFieldPos = soldierProxy2.transform.position;
					soldierProxy.InFieldRotate = soldierProxy2.transform.rotation;
				}
				else if (captain != null)
				{
					Vector3 vector = zero;
					Vector2 vector2 = UnityEngine.Random.insideUnitCircle * 4f;
					Vector3 vector3 = new Vector3(vector.x + vector2.x, vector.y, vector.z + vector2.y);
					NavMeshHit navMeshHit;
					if (NavMesh.SamplePosition(vector3, out navMeshHit, 4f, -1))
					{
						soldierProxy.InFieldPos = navMeshHit.position;
					}
					else
					{
						soldierProxy.InFieldPos = vector;
					}
					soldierProxy.InFieldRotate = identity;
				}
				else
				{
					soldierProxy.InFieldPos = soldierProxy.OutFieldPos;
					soldierProxy.InFieldRotate = soldierProxy.OutFieldRotate;
				}
				soldierProxy.selfBT.SetVariableValue("UIJoyForward", value);
			}
		}
		else
		{
			if (soldierProxy != null)
			{
				soldierProxy.userJoystick = Vector3.zero;
			}
			if (soldierProxy != null && soldierProxy.networkLink != null && soldierProxy2 != null && soldierProxy2.networkLink != null)
			{
				soldierProxy.networkLink.InheritFrom(soldierProxy2.networkLink);
			}
		}
	}

	/// <summary>
	/// Receivers overwrite Gold and the cooldown from the sent values instead of recomputing the
	/// cost. Source 1 in NotifyRelay marks a potion purchase.
	/// </summary>
	public void UsePotion()
	{
		CurPotionCD = BattleConfig.Inst.PotionCD;
		Gold -= PotionCost;
		NotifyRelay(PotionCost, 1);
		if (!BattleScene.Inst.PackEnable)
		{
			return;
		}
		SC_BATTLE_MULTI_UPDATE sc_BATTLE_MULTI_UPDATE = new SC_BATTLE_MULTI_UPDATE();
		sc_BATTLE_MULTI_UPDATE.uids.Add(Team.UID);
		sc_BATTLE_MULTI_UPDATE.command = 34;
		sc_BATTLE_MULTI_UPDATE.argsInt.Add((int)Gold);
		sc_BATTLE_MULTI_UPDATE.argsFloat.Add(CurPotionCD);
		BattleScene.Inst.SendUpdate(Team.TeamID, sc_BATTLE_MULTI_UPDATE);
	}

	/// <summary>
	/// The count is incremented before the charge, so the first relive costs 1×_reliveGold and the
	/// second 2×. Two relives at 100 cost 300 in total.
	/// </summary>
	public void RelivePlayer()
	{
		ReliveCount++;
		Gold -= ReliveCount * _reliveGold;
		NotifyRelay(ReliveCount * _reliveGold, 2);
		if (!BattleScene.Inst.PackEnable)
		{
			return;
		}
		SC_BATTLE_MULTI_UPDATE sc_BATTLE_MULTI_UPDATE = new SC_BATTLE_MULTI_UPDATE();
		sc_BATTLE_MULTI_UPDATE.uids.Add(Team.UID);
		sc_BATTLE_MULTI_UPDATE.command = 42;
		sc_BATTLE_MULTI_UPDATE.argsInt.Add((int)Gold);
		sc_BATTLE_MULTI_UPDATE.argsInt.Add(ReliveCount);
		BattleScene.Inst.SendUpdate(Team.TeamID, sc_BATTLE_MULTI_UPDATE);
	}

	/// <summary>
	/// Without packing, the floating message names the killer monster in its configured colour when
	/// the id is non-zero and found, and otherwise uses the player name. UnpackDeadOne feeds
	/// received values back through here.
	/// </summary>
	public void DeadOne(string killerPlayerName, int killerMonsterId)
	{
		if (!BattleScene.Inst.PackEnable)
		{
			string text = killerPlayerName;
			if (killerMonsterId != 0)
			{
				MonsterData data = MonsterData.GetData((uint)killerMonsterId);
				if (data != null)
				{
					text = WaterGameConst.GetColorTextStrByColorInt(data.Name, data.Color);
				}
			}
			FloatingMessageUtil.ShowFloatingInformation(GameShowNoticeUtil.GetMsgTxt(10726, new object[]
			{
				text
			}));
		}
		else
		{
			SC_BATTLE_MULTI_UPDATE sc_BATTLE_MULTI_UPDATE = new SC_BATTLE_MULTI_UPDATE();
			sc_BATTLE_MULTI_UPDATE.uids.Add(Team.UID);
			sc_BATTLE_MULTI_UPDATE.command = 52;
			sc_BATTLE_MULTI_UPDATE.argsString.Add(killerPlayerName);
			sc_BATTLE_MULTI_UPDATE.argsInt.Add(killerMonsterId);
			BattleScene.Inst.SendUpdate(Team.TeamID, sc_BATTLE_MULTI_UPDATE);
		}
	}

	/// <summary>
	/// Without packing, only the death UI opens, showing current gold, the loss amount and the next
	/// relive price.
	/// </summary>
	public void DeadLoseGold(string killerPlayerName, int killerMonsterId)
	{
		if (!BattleScene.Inst.PackEnable)
		{
			string text = killerPlayerName;
			if (killerMonsterId != 0)
			{
				MonsterData data = MonsterData.GetData((uint)killerMonsterId);
				if (data != null)
				{
					text = WaterGameConst.GetColorTextStrByColorInt(data.Name, data.Color);
				}
			}
			BattleUIManager.Inst.OpenDeadUI(Gold, _deadLoseGold, _reliveGold * (ReliveCount + 1), text);
		}
		else
		{
			// The loss is floored at zero: with Gold 50 and a loss of 80, Gold becomes 0. Robot
			// teams fire the relive click event themselves.
			Gold = ((Gold - _deadLoseGold < 0L) ? 0L : (Gold - _deadLoseGold));
			NotifyRelay(_deadLoseGold, 3);
			if (Team.TeamData.IsRobot > 0)
			{
				SingletonFactory<EventManager>.Instance.DispatchEvent("BATTLE_EVT_CLICK_RELIVE", null, new WaterEventArgs(string.Empty, Team.TeamID));
			}
			SC_BATTLE_MULTI_UPDATE sc_BATTLE_MULTI_UPDATE = new SC_BATTLE_MULTI_UPDATE();
			sc_BATTLE_MULTI_UPDATE.uids.Add(Team.UID);
			sc_BATTLE_MULTI_UPDATE.command = 41;
			sc_BATTLE_MULTI_UPDATE.argsInt.Add((int)Gold);
			sc_BATTLE_MULTI_UPDATE.argsInt.Add(ReliveCount);
			sc_BATTLE_MULTI_UPDATE.argsString.Add(killerPlayerName);
			sc_BATTLE_MULTI_UPDATE.argsInt.Add(killerMonsterId);
			BattleScene.Inst.SendUpdate(Team.TeamID, sc_BATTLE_MULTI_UPDATE);
		}
	}

	public void SetPVPMode(EPVPModeType type)
	{
		PVPMode = type;
		if (!BattleScene.Inst.PackEnable)
		{
			return;
		}
		SC_BATTLE_MULTI_UPDATE sc_BATTLE_MULTI_UPDATE = new SC_BATTLE_MULTI_UPDATE();
		sc_BATTLE_MULTI_UPDATE.uids.Add(Team.UID);
		sc_BATTLE_MULTI_UPDATE.command = 33;
		sc_BATTLE_MULTI_UPDATE.argsInt.Add((int)type);
		BattleScene.Inst.SendUpdate(Team.TeamID, sc_BATTLE_MULTI_UPDATE);
	}

	/// <summary>
	/// Unmarks the previous target before marking the new one. A null target is sent as UID 0,
	/// which UnpackLastHitTarget maps back to null.
	/// </summary>
	public void SetLastHitTarget(SoldierProxy target)
	{
		if (MarkTarget != null)
		{
			MarkTarget.SetMark(false);
		}
		MarkTarget = target;
		if (MarkTarget != null)
		{
			MarkTarget.SetMark(true);
		}
		if (!BattleScene.Inst.PackEnable)
		{
			return;
		}
		SC_BATTLE_MULTI_UPDATE sc_BATTLE_MULTI_UPDATE = new SC_BATTLE_MULTI_UPDATE();
		sc_BATTLE_MULTI_UPDATE.uids.Add(Team.UID);
		sc_BATTLE_MULTI_UPDATE.uids.Add((MarkTarget != null) ? MarkTarget.UID : 0);
		sc_BATTLE_MULTI_UPDATE.command = 48;
		BattleScene.Inst.SendUpdate(Team.TeamID, sc_BATTLE_MULTI_UPDATE);
	}

	/// <summary>
	/// Without packing, the item is added to BattleRewards, the reward overlay is refreshed and a
	/// floating message is shown. The type argument is only sent in the packed message.
	/// </summary>
	public void AddDrop(int type, int id, int num)
	{
		if (!BattleScene.Inst.PackEnable)
		{
			BattleRewards.AddItem(id, num);
			RewardContentBase.HandleOverlayRewardList(BattleRewards.getRwdList());
			ItemData data = ItemData.GetData((uint)id);
			string colorTextStrByColorInt = WaterGameConst.GetColorTextStrByColorInt(data.Name, data.Color);
			FloatingMessageUtil.ShowFloatingInformation(GameShowNoticeUtil.GetMsgTxt(10727, new object[]
			{
				colorTextStrByColorInt,
				num
			}));
		}
		else
		{
			SC_BATTLE_MULTI_UPDATE sc_BATTLE_MULTI_UPDATE = new SC_BATTLE_MULTI_UPDATE();
			sc_BATTLE_MULTI_UPDATE.command = 53;
			sc_BATTLE_MULTI_UPDATE.uids.Add(Team.UID);
			sc_BATTLE_MULTI_UPDATE.argsInt.Add(type);
			sc_BATTLE_MULTI_UPDATE.argsInt.Add(id);
			sc_BATTLE_MULTI_UPDATE.argsInt.Add(num);
			BattleScene.Inst.SendUpdate(Team.TeamID, sc_BATTLE_MULTI_UPDATE);
		}
	}

	public void AddReward(STRUCT_REWARD rwd)
	{
		BattleRewards.initlist(rwd);
		RewardContentBase.HandleOverlayRewardList(BattleRewards.getRwdList());
	}

	/// <summary>
	/// Remaining opens are floored at zero. With OpenLimit 3, opening once leaves 2, and opening 5
	/// times leaves 0.
	/// </summary>
	public int GetAvailableChestCnt(NpcProxy np)
	{
		int openedChestCnt = GetOpenedChestCnt(np.data.WaveId, np.data.ObjId);
		return (openedChestCnt >= np.data.OpenLimit) ? 0 : (np.data.OpenLimit - openedChestCnt);
	}

	/// <summary>
	/// Scans the entire list and returns the open_qty of the last entry matching both wave and
	/// object, or 0 if none matches.
	/// </summary>
	public int GetOpenedChestCnt(int waveId, int objId)
	{
		int result = 0;
		List<STRUCT_BATTLE_PLAYER_INFO.STRUCT_BATTLE_PLAYER_INIT_INFO.STRUCT_CHEST> opened_chests = Team.TeamData.PlayerData.Proto.init_info.opened_chests;
		int i = 0;
		int count = opened_chests.Count;
		while (i < count)
		{
			if (opened_chests[i].chest_wave == waveId && opened_chests[i].chest_id == objId)
			{
				result = opened_chests[i].open_qty;
			}
			i++;
		}
		return result;
	}

	/// <summary>
	/// Changes the player proto's chest list in place, so later GetOpenedChestCnt calls see the new
	/// count. It increments the first matching entry or appends one with quantity 1.
	/// </summary>
	public void AddOpenedCnt(int waveId, int objId)
	{
		bool flag = false;
		List<STRUCT_BATTLE_PLAYER_INFO.STRUCT_BATTLE_PLAYER_INIT_INFO.STRUCT_CHEST> opened_chests = Team.TeamData.PlayerData.Proto.init_info.opened_chests;
		int i = 0;
		int count = opened_chests.Count;
		while (i < count)
		{
			if (opened_chests[i].chest_wave == waveId && opened_chests[i].chest_id == objId)
			{
				flag = true;
				opened_chests[i].open_qty++;
				break;
			}
			i++;
		}
		if (!flag)
		{
			STRUCT_BATTLE_PLAYER_INFO.STRUCT_BATTLE_PLAYER_INIT_INFO.STRUCT_CHEST item = new STRUCT_BATTLE_PLAYER_INFO.STRUCT_BATTLE_PLAYER_INIT_INFO.STRUCT_CHEST
			{
				chest_wave = waveId,
				chest_id = objId,
				open_qty = 1
			};
			opened_chests.Add(item);
		}
		if (BattleScene.Inst.PackEnable)
		{
			SC_BATTLE_MULTI_UPDATE sc_BATTLE_MULTI_UPDATE = new SC_BATTLE_MULTI_UPDATE();
			sc_BATTLE_MULTI_UPDATE.command = 62;
			sc_BATTLE_MULTI_UPDATE.uids.Add(Team.UID);
			sc_BATTLE_MULTI_UPDATE.argsInt.Add(waveId);
			sc_BATTLE_MULTI_UPDATE.argsInt.Add(objId);
			BattleScene.Inst.SendUpdate(Team.TeamID, sc_BATTLE_MULTI_UPDATE);
		}
	}

	/// <summary>
	/// Only the captain, matched by DataID with a positive level, takes the saved wild HP (capped
	/// at HpMax, and ignored when not positive) and loads the potion, relive and death-loss prices
	/// for its level. Every call, captain or not, raises _mateCount.
	/// </summary>
	public void AddSol(SoldierProxy sol)
	{
		if (sol.DataID == _captainHeroID && sol.Level > 0)
		{
			if (_wildInitHp > 0)
			{
				sol.Hp = Mathf.Min(sol.HpMax, _wildInitHp);
			}
			LevelConfigData data = LevelConfigData.GetData((uint)sol.Level);
			PotionCost = data.WildRecover;
			_reliveGold = data.WildRevive;
			_deadLoseGold = data.WildLose;
		}
		_soldiers[sol.SlotIndex] = sol;
		_mateCount++;
	}

	/// <summary>
	/// Moves slot 2 into an empty slot 1 and slot 4 into an empty slot 3 through Switch, including
	/// its placement and InField side effects.
	/// </summary>
	public void ResetSlot()
	{
		if (InFieldHero1 == null)
		{
			Switch(1, 2);
		}
		if (BenchHero1 == null)
		{
			Switch(3, 4);
		}
	}

	/// <summary>
	/// Living heroes come before dead ones, then in-field before benched, then lower SlotIndex
	/// first.
	/// </summary>
	private int SoldierSort(SoldierProxy sp1, SoldierProxy sp2)
	{
		if (sp1.IsAlive == sp2.IsAlive)
		{
			if (sp1.InField == sp2.InField)
			{
				if (sp1.SlotIndex < sp2.SlotIndex)
				{
					return -1;
				}
				if (sp1.SlotIndex > sp2.SlotIndex)
				{
					return 1;
				}
				return 0;
			}
			else
			{
				if (!sp1.InField)
				{
					return 1;
				}
				return -1;
			}
		}
		else
		{
			if (!sp1.IsAlive)
			{
				return 1;
			}
			return -1;
		}
	}

	/// <summary>
	/// Compacts and reorders the slots, pads back to five, then marks the first three non-null
	/// heroes as in field. For example, [A dead, null, B alive in-field, C alive benched, null]
	/// becomes [B, C, A, null, null], and B, C and A are all set InField.
	/// </summary>
	public void AutoPVPSort()
	{
		_soldiers.RemoveAll((SoldierProxy c) => c == null);
		_soldiers.Sort(SoldierSort);
		for (int i = _soldiers.Count; i < 5; i++)
		{
			_soldiers.Add(null);
		}
		for (int j = 0; j < 3; j++)
		{
			if (_soldiers[j] != null)
			{
				_soldiers[j].InField = true;
			}
		}
	}

	public void UnpackDeadOne(SC_BATTLE_MULTI_UPDATE proto)
	{
		string killerPlayerName = proto.argsString[0];
		int killerMonsterId = (proto.argsInt.Count <= 0) ? 0 : proto.argsInt[0];
		DeadOne(killerPlayerName, killerMonsterId);
	}

	/// <summary>
	/// Gold and ReliveCount are applied before DeadLoseGold so that its death UI shows the synced
	/// values.
	/// </summary>
	public void UnpackPlayerDead(SC_BATTLE_MULTI_UPDATE proto)
	{
		Gold = (long)proto.argsInt[0];
		ReliveCount = proto.argsInt[1];
		string killerPlayerName = proto.argsString[0];
		int killerMonsterId = (proto.argsInt.Count <= 2) ? 0 : proto.argsInt[2];
		DeadLoseGold(killerPlayerName, killerMonsterId);
	}

	public void UnpackRelivePlayer(SC_BATTLE_MULTI_UPDATE proto)
	{
		Gold = (long)proto.argsInt[0];
		ReliveCount = proto.argsInt[1];
	}

	public void UnpackUsePotion(SC_BATTLE_MULTI_UPDATE proto)
	{
		Gold = (long)proto.argsInt[0];
		CurPotionCD = proto.argsFloat[0];
	}

	public void UnpackPVPMode(SC_BATTLE_MULTI_UPDATE proto)
	{
		PVPMode = (EPVPModeType)proto.argsInt[0];
		SingletonFactory<EventManager>.Instance.DispatchEvent("EvtSetPVPMode", PVPMode, null);
	}

	public void UnpackLastHitTarget(SC_BATTLE_MULTI_UPDATE proto)
	{
		if (proto.uids[1] == 0)
		{
			SetLastHitTarget(null);
		}
		else
		{
			NetworkLink networkLink = BattleScene.Inst.FetchLink(proto.uids[1]);
			SetLastHitTarget(networkLink.sp);
		}
	}

	public void UnpackSwitchMate(SC_BATTLE_MULTI_UPDATE proto)
	{
		Switch(1, 3);
		Switch(2, 4);
		CurSwtichCD = BattleConfig.Inst.SwitchBenchHeroCD;
	}

	public void UnpackSwitchSingleMate(SC_BATTLE_MULTI_UPDATE proto)
	{
		Switch(0, proto.argsInt[0]);
		CurSwtichCD = BattleConfig.Inst.SwitchWildHeroCD;
	}

	public void UnpackItemDrop(SC_BATTLE_MULTI_UPDATE proto)
	{
		int type = proto.argsInt[0];
		int id = proto.argsInt[1];
		int num = proto.argsInt[2];
		AddDrop(type, id, num);
	}

	public void UnpackAddOpenedCnt(SC_BATTLE_MULTI_UPDATE proto)
	{
		int waveId = proto.argsInt[0];
		int objId = proto.argsInt[1];
		AddOpenedCnt(waveId, objId);
	}

	/// <summary>
	/// Runs only when a battle server manager exists. It sends six ints in this order: 1, the gold
	/// item id, the change amount, the team id, 93, and srcId. Callers pass srcId 1 for a potion, 2
	/// for a relive and 3 for a death loss.
	/// </summary>
	private void NotifyRelay(long offsetNum, int srcId)
	{
		if (BattleServerMgr.inst != null)
		{
			STRUCT_BR_BATTLE_CMD item = new STRUCT_BR_BATTLE_CMD
			{
				command = STRUCT_BR_BATTLE_CMD.E_BR_CMD.BR_USE_ITEM
			};
			item.argsInt.Add(1);
			item.argsInt.Add((int)SpecialItemID.GOLD);
			item.argsInt.Add((int)offsetNum);
			item.argsInt.Add(Team.TeamID);
			item.argsInt.Add(93);
			item.argsInt.Add(srcId);
			BattleServerMgr.inst.SendCmdToRelay(item);
		}
	}

	/// <summary>
	/// Returns the first non-null hero in slot order that satisfies the predicate, or null.
	/// </summary>
	public SoldierProxy Find(Predicate<SoldierProxy> match)
	{
		for (int i = 0; i < _soldiers.Count; i++)
		{
			if (_soldiers[i] != null && match(_soldiers[i]))
			{
				return _soldiers[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Requires the cooldown to be over, at least one bench hero alive and not loading, and neither
	/// in-field slot busy. Empty slots do not block the switch.
	/// </summary>
	public bool IsCanSwitchMate()
	{
		return this.CurSwtichCD <= 0f && (this.SolCanSwitch(this.BenchHero1) || this.SolCanSwitch(this.BenchHero2)) && this.SolCanBeSwitch(this.InFieldHero1) && this.SolCanBeSwitch(this.InFieldHero2);
	}

	public bool IsCanSwtichSingleMate(int index)
	{
		return this.CurSwtichCD <= 0f && this.SolCanSwitch(this._soldiers[index]) && this.SolCanBeSwitch(this.CaptainHero);
	}

	private bool SolCanSwitch(SoldierProxy sol)
	{
		return sol != null && sol.IsAlive && !sol.IsLoading;
	}

	/// <summary>
	/// Returns true for an empty slot. A hero that is loading or in show time blocks the switch.
	/// </summary>
	private bool SolCanBeSwitch(SoldierProxy sol)
	{
		if (sol == null)
		{
			return true;
		}
		if (sol.IsLoading || sol.InShowTime)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Slot-indexed list that the constructor and AutoPVPSort keep at five entries; null marks an
	/// empty slot.
	/// </summary>
	private List<SoldierProxy> _soldiers;

	private int _captainHeroID;

	private long _reliveGold;

	private long _deadLoseGold;

	private int _wildInitHp;

	private int _mateCount;

	private float _playStartTs;
}
