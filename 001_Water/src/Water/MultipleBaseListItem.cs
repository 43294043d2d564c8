namespace Water
{
	/// <summary>
	/// An item of a list with several prefabs: chosePrefab names the prefab a row is shown with.
	/// </summary>
	public class MultipleBaseListItem : BaseListItem
	{
		public virtual int chosePrefab(object data_)
		{
			return 0;
		}
	}
}
