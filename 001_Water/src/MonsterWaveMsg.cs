/*
 * Holds one monster wave's index and its spawn centre position.
 */
using System;
using UnityEngine;

public class MonsterWaveMsg
{
	public int Index;

	public Vector3 BornCenterPos;
}
