using UnityEngine;

/// <summary>
/// Names a battle object by uid for the battle sync, so an update can find it on every side.
/// </summary>
public class NetworkLink : MonoBehaviour
{
	public int uid;
	public SoldierProxy sp;
	public NpcProxy np;

	/// <summary>The velocity the object keeps moving at, every frame.</summary>
	public Vector3 constVelocity { get; set; }

	public void InheritFrom(NetworkLink other)
	{
		uid = other.uid;
		sp = other.sp;
		np = other.np;
		constVelocity = other.constVelocity;
	}

	private void Start()
	{
		if (BattleScene.Inst != null) {
			BattleScene.Inst.AddLink(this);
		}
	}

	private void Update()
	{
		if (constVelocity != Vector3.zero) {
			transform.position = transform.position + constVelocity * Time.deltaTime;
		}
	}
}
