using UnityEngine;

namespace Water.Battle.Controller
{
	/// <summary>
	/// A box area around its object: size is the box's extent on each axis, centred on the object.
	/// </summary>
	public class BoxColliderContainsCheck : MonoBehaviour
	{
		public Vector3 size = Vector3.one;

		public bool Contain(SoldierProxy sp)
		{
			var local = sp.transform.position - transform.position;
			return Mathf.Abs(local.x) <= size.x / 2 && Mathf.Abs(local.y) <= size.y / 2 && Mathf.Abs(local.z) <= size.z / 2;
		}
	}
}
