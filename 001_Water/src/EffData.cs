using UnityEngine;

/// <summary>
/// How an effect is spawned: its asset, where it goes, and whether it follows the soldier's action.
/// </summary>
public class EffData
{
	public string PrefebPath;
	public Vector3 Position;
	public Quaternion Rotation;
	public Vector3 Scale;
	public bool BindAction;
	public Vector3 LocalPosition;
}
