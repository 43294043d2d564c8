using System.Collections.Generic;
using Water.Config;

namespace Water
{
	/// <summary>
	/// What composing an item takes, from its forge row: the items (ReqItem n, ItemNum n) and the
	/// gold among them.
	/// </summary>
	public class ComposeReqItem
	{
		public ForgeData config;
		public List<ReqItem> reqItems = new List<ReqItem>();
		public long goldCost;

		public ComposeReqItem(ForgeData config_)
		{
			config = config_;
			Add(config_.ReqItem1, config_.ItemNum1);
			Add(config_.ReqItem2, config_.ItemNum2);
			Add(config_.ReqItem3, config_.ItemNum3);
			Add(config_.ReqItem4, config_.ItemNum4);
		}

		private void Add(int id_, int num_)
		{
			if (id_ == 0)
			{
				return;
			}
			if (RoleBaseInfoMediator.IsSpecialItem((uint)id_))
			{
				goldCost += num_;
			}
			else
			{
				reqItems.Add(new ReqItem(id_, num_));
			}
		}
	}
}
