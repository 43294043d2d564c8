using UnityEngine;

/// <summary>
/// An NPC on the battlefield that soldiers can interact with.
/// </summary>
public class NpcProxy : MonoBehaviour
{
	public int npcId;
	public int uid;

	public BattleNpcData data;

	/// <summary>Seconds one collection takes.</summary>
	public float CollectTime;
	private float _collectStart = -1f;

	/// <summary>Starts a collection; false while another is going on.</summary>
	public bool StartCollect()
	{
		if (_collectStart >= 0f) {
			return false;
		}
		_collectStart = BattleProxy.instance.Ts;
		return true;
	}

	public bool IsCollectComp()
	{
		return _collectStart >= 0f && BattleProxy.instance.Ts - _collectStart >= CollectTime;
	}

	public void StopCollect()
	{
		_collectStart = -1f;
	}

	/// <summary>Collected: the NPC leaves the field.</summary>
	public void Disappear()
	{
		gameObject.SetActive(false);
	}
}
