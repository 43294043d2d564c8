using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The stage's layout object: its children are the named points and areas of the stage.
/// </summary>
public class StageEditor : MonoBehaviour
{
	public List<StageAirWall> airWalls = new List<StageAirWall>();
	public List<StageWave> waves = new List<StageWave>();

	/// <summary>Raises (active) or lowers an air wall, by its index in airWalls.</summary>
	public void SetAirWall(int index, bool active)
	{
		airWalls[index].Animator.gameObject.SetActive(active);
	}
}
