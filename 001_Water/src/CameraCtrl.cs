using UnityEngine;

/// <summary>
/// The battle camera's rig: where the camera looks from.
/// </summary>
public class CameraCtrl : MonoBehaviour
{
	public void SetPos(Vector3 pos)
	{
		transform.position = pos;
	}
}
