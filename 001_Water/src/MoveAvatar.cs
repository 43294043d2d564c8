using UnityEngine;

/// <summary>
/// Moves a soldier's model: the move state shows while it walks, and offsets move its transform.
/// </summary>
public class MoveAvatar : MonoBehaviour
{
	public bool IsMoving { get; private set; }

	public void showMoveState()
	{
		IsMoving = true;
	}

	public void stopMoveState()
	{
		IsMoving = false;
	}

	public void moveOffset(Vector3 offset)
	{
		transform.position = transform.position + offset;
	}

	/// <summary>Puts the soldier at pos at once.</summary>
	public void warp(Vector3 pos, bool stop)
	{
		transform.position = pos;
		if (stop) {
			IsMoving = false;
		}
	}
}
