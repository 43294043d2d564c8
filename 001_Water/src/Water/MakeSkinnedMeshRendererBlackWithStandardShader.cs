using System.Collections.Generic;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// Draws the skinned meshes under its object all black with the Standard shader (a model shown as
	/// a silhouette, say), and gives them their own materials back.
	/// </summary>
	public class MakeSkinnedMeshRendererBlackWithStandardShader : MonoBehaviour
	{
		private Dictionary<SkinnedMeshRenderer, Material[]> _originals = new Dictionary<SkinnedMeshRenderer, Material[]>();

		/// <summary>
		/// Gives the meshes made black their own materials back.
		/// </summary>
		public void Reset()
		{
			foreach (KeyValuePair<SkinnedMeshRenderer, Material[]> kv in _originals)
			{
				if (kv.Key != null)
				{
					kv.Key.sharedMaterials = kv.Value;
				}
			}
			_originals.Clear();
		}

		public void SetSkinnedMeshRenderersBlack(bool isBlack_)
		{
			if (!isBlack_)
			{
				Reset();
				return;
			}
			Material black = new Material(Shader.Find("Standard"));
			black.color = Color.black;
			foreach (SkinnedMeshRenderer smr in GetComponentsInChildren<SkinnedMeshRenderer>(true))
			{
				if (!_originals.ContainsKey(smr))
				{
					_originals[smr] = smr.sharedMaterials;
				}
				Material[] mats = new Material[smr.sharedMaterials.Length];
				for (int i = 0; i < mats.Length; i++)
				{
					mats[i] = black;
				}
				smr.sharedMaterials = mats;
			}
		}
	}
}
