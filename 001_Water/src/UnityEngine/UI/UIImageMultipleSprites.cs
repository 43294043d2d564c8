namespace UnityEngine.UI
{
	/// <summary>
	/// An Image that holds several sprites (one per quality colour, say) and shows the one asked for.
	/// </summary>
	public class UIImageMultipleSprites : Image
	{
		public Sprite[] sprites;

		public void applySprite(int idx_)
		{
			if (sprites != null && idx_ >= 0 && idx_ < sprites.Length)
			{
				sprite = sprites[idx_];
			}
		}
	}
}
