using System.Collections.Generic;
using UnityEngine;
using Water;

/// <summary>
/// A spawned effect: it is listed in spawnedDict while it lives, plays at its time scale, and with a
/// LiveTime above 0 goes back to the asset cache once that much time has passed.
/// </summary>
public class EffectBehaviour : MonoBehaviour
{
	public static Dictionary<int, GameObject> spawnedDict = new Dictionary<int, GameObject>();

	public float LiveTime { get; set; }

	public float TimeScale { get; private set; } = 1f;

	private float _lived;

	public void SetTimeScale(float scale)
	{
		TimeScale = scale;
	}

	private void OnEnable()
	{
		spawnedDict[gameObject.GetInstanceID()] = gameObject;
		_lived = 0f;
	}

	private void OnDisable()
	{
		spawnedDict.Remove(gameObject.GetInstanceID());
	}

	private void Update()
	{
		if (LiveTime <= 0) {
			return;
		}
		_lived += Time.deltaTime;
		if (_lived >= LiveTime) {
			LiveTime = 0;
			GameAssetCache.Inst.Despawn(gameObject);
		}
	}
}
