using UnityEngine;
using Water.Game;

namespace Water.Battle
{
	/// <summary>Dropped gold: it appears where it dropped and goes to its target.</summary>
	public class BattleGold : MonoBehaviour
	{
		public Transform Target;
		public GoldType Type;

		public void Init(Vector3 dropPos, Transform target, GoldType type)
		{
			transform.position = dropPos;
			Target = target;
			Type = type;
		}
	}
}
