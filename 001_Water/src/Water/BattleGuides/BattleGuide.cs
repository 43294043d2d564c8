namespace Water.BattleGuides
{
	/// <summary>
	/// A battle tutorial step: OnStart once, OnUpdate every frame until it answers Success, then
	/// OnComplete.
	/// </summary>
	public class BattleGuide
	{
		public virtual void OnStart()
		{
		}

		public virtual GuideStatus OnUpdate()
		{
			return GuideStatus.Success;
		}

		public virtual void OnComplete()
		{
		}
	}
}
