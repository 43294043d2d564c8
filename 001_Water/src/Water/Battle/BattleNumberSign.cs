using UnityEngine;
using Water.Game;

namespace Water.Battle
{
	/// <summary>A damage or property number shown over a soldier.</summary>
	public class BattleNumberSign : MonoBehaviour
	{
		public float Value;
		public EBattleSignType Type;

		public void Show(SoldierProxy sp, float value, EBattleSignType type, string prefabPath)
		{
			Value = value;
			Type = type;
			transform.position = sp.transform.position;
		}
	}
}
