using UnityEngine;

namespace Water
{
	/// <summary>The speech bubble over a role's model; an NPC's bubble also knows the NPC's id.</summary>
	public class RoleBubble : MonoBehaviour
	{
		public GameObject Model;
		public EBubbleType Type;
		public int NpcId;
		public string Text;

		public void Init(GameObject model, EBubbleType type, int npcId = 0)
		{
			Model = model;
			Type = type;
			NpcId = npcId;
		}

		public void Show(string text)
		{
			Text = text;
		}
	}
}
