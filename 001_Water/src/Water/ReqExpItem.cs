namespace Water
{
	/// <summary>
	/// An experience food: how much experience one gives (item Effect_Num1) and how much of the
	/// cost item (gold) eating one costs (Effect_Num2).
	/// </summary>
	public class ReqExpItem : ReqItem
	{
		public int costItemId;

		public ReqExpItem(int id_, long num_, int costItemId_) : base(id_, num_)
		{
			costItemId = costItemId_;
		}

		public int exp
		{
			get { return _config.Effect_Num1; }
		}

		public int costNum
		{
			get { return _config.Effect_Num2; }
		}
	}
}
