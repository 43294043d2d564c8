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

		/// <summary>
		/// 0 when no stone is named (no item row).
		/// </summary>
		public override int Color
		{
			get { return _config == null ? 0 : _config.Color; }
		}
	}
}
