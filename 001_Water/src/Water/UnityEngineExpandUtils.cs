using UnityEngine;

namespace Water
{
	/// <summary>
	/// Extensions over the engine's types.
	/// </summary>
	public static class UnityEngineExpandUtils
	{
		/// <summary>
		/// Shows or hides the object the component is on.
		/// </summary>
		public static void Visible(this Component com_, bool visible_)
		{
			com_.gameObject.SetActive(visible_);
		}
	}
}
