using System;
using System.Collections.Generic;
using Protocol.S2C;
using UnityEngine;

/// <summary>
/// The battle's scene: how it is connected, the uids of its synced objects and the relation of
/// its teams.
/// </summary>
public class BattleScene : MonoBehaviour
{
	public static BattleScene Inst;

	public static Vector3 INVISIBLE_POS = new Vector3(0f, -1000f, 0f);

	public bool PackEnable;
	public bool UnpackEnable;
	public bool TreeEnable = true;
	public BattleConnectType ConnectType;
	public int teamID;
	public int srvToken;
	public CameraCtrl CameraCtrl;

	private int _uid;
	private readonly Dictionary<int, NetworkLink> _links = new Dictionary<int, NetworkLink>();

	private void Awake()
	{
		Inst = this;
	}

	private void OnDestroy()
	{
		if (Inst == this) {
			Inst = null;
		}
	}

	/// <summary>
	/// Where packed updates go: the team they are for, or 0 for every team. The battle's network
	/// side sends them on.
	/// </summary>
	public event Action<int, SC_BATTLE_MULTI_UPDATE> UpdateSent;

	public void BroadcastUpdate(SC_BATTLE_MULTI_UPDATE proto)
	{
		SendUpdate(0, proto);
	}

	public void SendUpdate(int teamId, SC_BATTLE_MULTI_UPDATE proto)
	{
		if (UpdateSent != null) {
			UpdateSent(teamId, proto);
		}
	}

	public int NextUID()
	{
		return ++_uid;
	}

	public void AddLink(NetworkLink link)
	{
		_links[link.uid] = link;
	}

	public NetworkLink FetchLink(int uid)
	{
		NetworkLink link;
		return _links.TryGetValue(uid, out link) ? link : null;
	}

	/// <summary>The link on the object or its nearest parent that has one.</summary>
	public NetworkLink FindLink(Transform t)
	{
		return t.GetComponentInParent<NetworkLink>();
	}

	public RelationType GetRelation(TeamProxy a, TeamProxy b)
	{
		return a.TeamID == b.TeamID ? RelationType.Friend : RelationType.Enemy;
	}

	public Water.BattleSceneImp SceneImp;
	public Water.BattleEndControl EndControl;
	private Action<Water.BattleResultVO> _onEnd;

	/// <summary>
	/// Starts a battle from cfg with the server's token. It ends when the battle tree on BattleRoot
	/// sends BATTLE_END with the winning side, or through SceneEnd; onEnd then gets the result. The
	/// end controller answers what the player chooses afterwards (OnBattleEnd).
	/// </summary>
	public void SceneStart(Water.BattleSceneImp cfg, int token, Action<Water.BattleResultVO> onEnd, Water.BattleEndControl end)
	{
		SceneImp = cfg;
		srvToken = token;
		ConnectType = cfg.ConnectType;
		_onEnd = onEnd;
		EndControl = end;
		GameObject root = GameObject.Find("BattleRoot") ?? new GameObject("BattleRoot");
		var tree = root.GetComponent<BehaviorDesigner.Runtime.BehaviorTree>();
		if (tree != null) {
			tree.RegisterEvent<object>("BATTLE_END", winSide => SceneEnd(new Water.BattleResultVO { winSide = (int)winSide }));
		}
	}

	public void SceneEnd(Water.BattleResultVO result)
	{
		var onEnd = _onEnd;
		_onEnd = null;
		if (onEnd != null) {
			onEnd(result);
		}
	}

	public void OnBattleEnd(Water.Game.EBattleEndType type)
	{
		EndControl.OnBattleEnd(type);
	}

	/// <summary>Applies a battle update received from the other side, when unpacking is on.</summary>
	public void ReceiveUpdate(SC_BATTLE_MULTI_UPDATE proto)
	{
		if (UnpackEnable) {
			Water.Battle.BattleUpdateUnpacker.Unpack(proto);
		}
	}
}
