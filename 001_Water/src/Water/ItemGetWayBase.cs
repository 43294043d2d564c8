using System.Collections.Generic;

namespace Water
{
	/// <summary>
	/// One way to get an item, from an item row's GetType_Num column: the GetWay, then its
	/// arguments (a shop, stage or function id).
	/// </summary>
	public class ItemGetWayBase
	{
		public GetWay way;
		public List<int> args;

		public ItemGetWayBase(GetWay way_, List<int> args_)
		{
			way = way_;
			args = args_;
		}

		/// <summary>
		/// Null for an empty column.
		/// </summary>
		public static ItemGetWayBase Parse(string column_)
		{
			List<int> nums = MapInfo.ParseIds(column_);
			if (nums.Count == 0)
			{
				return null;
			}
			GetWay way = (GetWay)nums[0];
			nums.RemoveAt(0);
			return new ItemGetWayBase(way, nums);
		}
	}
}
