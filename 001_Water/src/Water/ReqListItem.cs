namespace Water
{
	/// <summary>
	/// A list item showing one requirement (a ReqContentBase): an Icon80 with its picture, colour and
	/// "owned/required" count.
	/// </summary>
	public class ReqListItem : BaseListItem
	{
		private Icon80 icon;

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			UIPrefabCom assetres = gameObject.AddComponent<UIPrefabCom>();
			assetres.InitUIView(null);
			icon = assetres.CreatPreFabComponetInstanceToThis(typeof(Icon80)) as Icon80;
		}

		public override void SetRefreshData()
		{
			ReqContentBase req = _data as ReqContentBase;
			if (req == null || icon == null) return;
			icon.LoadIcon_ImgSprite(req.IconPath);
			icon.SetColor(req.Color);
			if (icon.num_txt != null) icon.num_txt.text = req.ReqStr;
			icon.ShowNumTxt(true);
		}
	}
}
