namespace Water
{
	/// <summary>
	/// A row of stars over its own children, as StarBar shows them.
	/// </summary>
	public class StarAndLevelBar : UIBaseComponent
	{
		private StarBar _stars;

		public void showStar(int level_)
		{
			if (_stars == null)
			{
				_stars = new StarBar();
				_stars.transform = transform;
			}
			_stars.ShowStar(level_);
		}
	}
}
