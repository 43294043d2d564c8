namespace Water
{
	/// <summary>
	/// A view that shows the data it is given with SetUiData.
	/// </summary>
	public class BaseTipsView : BaseView
	{
		public BaseTipsView()
		{
		}

		public BaseTipsView(UIType viewType_) : base(viewType_)
		{
		}

		public virtual void SetUiData(object value_)
		{
		}
	}
}
