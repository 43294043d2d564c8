namespace Water
{
	/// <summary>
	/// A value computed from states; it starts dirty and is recomputed on the next read after a
	/// state it depends on changes.
	/// </summary>
	public class WaterPropertyBase : WaterStateBase
	{
		public WaterPropertyBase()
		{
			IsDirty = true;
		}

		/// <summary>
		/// A dirty property tells its dependents again, as they may have read it since.
		/// </summary>
		public override void SetDirty()
		{
			IsDirty = true;
			NotifyDependents();
		}
	}
}
