using UnityEngine;

namespace Water.Battle
{
	/// <summary>A dropped item: it appears where it dropped and goes to its target with its reward.</summary>
	public class BattleItem : MonoBehaviour
	{
		public Transform Target;
		public RewardContentBase Reward;

		public void Init(Vector3 dropPos, Transform target, RewardContentBase reward)
		{
			transform.position = dropPos;
			Target = target;
			Reward = reward;
		}
	}
}
