namespace Water
{
	/// <summary>
	/// The stone that keeps equipment's stars when a star-up fails; ReqNum 0 when none is needed.
	/// </summary>
	public class ReqEquipProtectedItem : ReqItem
	{
		public ReqEquipProtectedItem(int id_, long num_) : base(id_, num_)
		{
		}
	}
}
