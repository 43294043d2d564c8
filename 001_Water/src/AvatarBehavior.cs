using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The effects bound to a soldier's animation: an id is handed out before the effect is spawned, and
/// the spawned object is joined to it afterwards.
/// </summary>
public class AvatarBehavior : MonoBehaviour
{
	private int _nextId;
	private readonly Dictionary<int, GameObject> _animEffs = new Dictionary<int, GameObject>();

	public int AddAnimEff(string path)
	{
		_animEffs[++_nextId] = null;
		return _nextId;
	}

	public void SpawnedAnimEff(int id, GameObject go)
	{
		if (_animEffs.ContainsKey(id)) {
			_animEffs[id] = go;
		}
	}
}
