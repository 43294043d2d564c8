using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The running battle: its clock, its soldiers and teams. Battle time Ts advances by the frame's
/// time unless it is paused.
/// </summary>
public class BattleProxy : MonoBehaviour
{
	public static BattleProxy instance;

	public float Ts;
	public float DeltaTime;
	public bool IsTsPause;
	public StageEditor StageEditor;
	public BattleSceneData battleData = new BattleSceneData();
	public List<SoldierProxy> soldiers = new List<SoldierProxy>();
	public List<TeamProxy> teams = new List<TeamProxy>();

	private void Awake()
	{
		instance = this;
	}

	private void Update()
	{
		DeltaTime = IsTsPause ? 0f : Time.deltaTime;
		Ts += DeltaTime;
	}

	private void OnDestroy()
	{
		if (instance == this) {
			instance = null;
		}
	}

	public List<SoldierProxy> GetAllSoldierProxy()
	{
		return soldiers;
	}

	public TeamProxy FindTeam(Predicate<TeamProxy> match)
	{
		return teams.Find(match);
	}
}
