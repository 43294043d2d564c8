using UnityEngine;

/// <summary>
/// An NPC on the battlefield that soldiers can interact with.
/// </summary>
public class NpcProxy : MonoBehaviour
{
	public int npcId;
	public int uid;

	public BattleNpcData data;
}
