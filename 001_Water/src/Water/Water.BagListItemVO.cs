using Water.Config;

namespace Water
{
	/// <summary>
	/// One stack of items in the bag, as SC_ITEM_ADD/UPDATE last gave it, with its table row.
	/// </summary>
	public class BagListItemVO
	{
		public int uid;
		public uint itemId;
		public long num;
		public ItemData config;

		public BagListItemVO(int uid_, uint itemId_, long num_)
		{
			uid = uid_;
			itemId = itemId_;
			num = num_;
			config = ItemData.GetData(itemId_);
		}
	}
}
