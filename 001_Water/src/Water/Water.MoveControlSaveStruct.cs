/*
 * A value type that pairs an array of names with an array of Vector3 positions.
 */
using UnityEngine;

namespace Water
{
	public struct MoveControlSaveStruct 
	{
		public string[] _NameArr;
		public Vector3[] _GameObjectPositionArr;
	}
}
