using UnityEngine;

/// <summary>An air wall of the stage: its animator raises or lowers it.</summary>
[System.Serializable]
public class StageAirWall
{
	public Animator Animator;
}
