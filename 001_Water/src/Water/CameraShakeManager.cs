using System.Collections;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// Plays camera shakes on the main camera from their assets.
	/// </summary>
	public class CameraShakeManager
	{
		public static readonly CameraShakeManager Instance = new CameraShakeManager();

		/// <summary>A routine that shakes the main camera with the shake at path; its last value is the shake.</summary>
		public IEnumerator Play(string path, Vector3 eulerAngles)
		{
			var spawn = new CoroutineTask<GameObject>(GameAssetCache.Inst.Spawn(path));
			yield return spawn.Coroutine;
			var cam = Camera.main;
			if (spawn.Value == null || cam == null) {
				yield break;
			}
			var shake = spawn.Value.GetComponent<CameraShakePro>();
			if (shake == null) {
				shake = spawn.Value.AddComponent<CameraShakePro>();
			}
			yield return shake.StartCoroutine(shake.Shake(cam.transform, eulerAngles));
			GameAssetCache.Inst.Despawn(spawn.Value);
			yield return shake;
		}
	}
}
