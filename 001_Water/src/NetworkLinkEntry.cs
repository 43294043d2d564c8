using UnityEngine;

/// <summary>
/// A synced object named before it exists: once it is spawned, CreateComponent gives it its link.
/// </summary>
public class NetworkLinkEntry
{
	public int uid;
	public NetworkLinkType type;
	public EffData data;
	public GameObject parent;

	public static NetworkLinkEntry Create(int uid, NetworkLinkType type, EffData data, GameObject parent)
	{
		return new NetworkLinkEntry { uid = uid, type = type, data = data, parent = parent };
	}

	public void CreateComponent(GameObject go)
	{
		var link = go.GetComponent<NetworkLink>();
		if (link == null) {
			link = go.AddComponent<NetworkLink>();
		}
		link.uid = uid;
		BattleScene.Inst.AddLink(link);
	}
}
