/*
 * Coroutine that loads the preloaded ShaderVariantCollection from Resources and warms it up; once
 * it finishes, _shaderInited makes later runs end at once.
 */
using System.Collections;
using UnityEngine;

namespace Water
{
	public class ShaderUtil
	{
		private static bool _shaderInited = false;

		public static IEnumerator preloadShaders() {
			if (_shaderInited) {
				yield break;
			}

			ResourceRequest op = Resources.LoadAsync<ShaderVariantCollection>("shaders/PreloadedShaders");
			if (!op.isDone) {
				yield return op;
			}

			ShaderVariantCollection svc = op.asset as ShaderVariantCollection;
			svc.WarmUp();

			_shaderInited = true;

			yield return null;
		}
	}
}
