namespace Water
{
	/// <summary>
	/// An Icon80 that shows something required: its picture, colour, piece mark and "owned/required"
	/// (red while the need is not met) as its count.
	/// </summary>
	public class ReqItemIcon : Icon80
	{
		public void showItem(ReqContentBase req_)
		{
			LoadIcon_ImgSprite(req_.IconPath);
			SetColor(req_.Color);
			ReqItem item = req_ as ReqItem;
			SetPiece(item != null && item.IsPiece);
			if (num_txt != null)
			{
				num_txt.text = req_.ReqStr;
			}
			ShowNumTxt(true);
		}
	}
}
