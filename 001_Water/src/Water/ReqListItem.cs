namespace Water
{
	/// <summary>
	/// An item of a BaseList whose rows are ReqContentBase: it shows its row on the ReqItemIcon of
	/// its object (added when the prefab has none).
	/// </summary>
	public class ReqListItem : BaseListItem
	{
		public ReqItemIcon icon;

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			icon = GetComponent<ReqItemIcon>();
			if (icon == null)
			{
				icon = gameObject.AddComponent<ReqItemIcon>();
			}
			icon.InitUIView(null);
		}

		public override void SetRefreshData()
		{
			ReqContentBase req = _data as ReqContentBase;
			if (req != null && icon != null)
			{
				icon.showItem(req);
			}
		}
	}
}
