using System.Collections.Generic;
using Water.Config;

namespace Water
{
	/// <summary>
	/// A number of one item: a currency the role's base info keeps (gold, ...) or an item in the bag.
	/// </summary>
	public class ReqItem : ReqContentBase
	{
		public ItemData _config;

		public ReqItem(int id_, long num_) : base(id_, num_)
		{
			_config = ItemData.GetData((uint)id_);
		}

		/// <summary>
		/// The bag's entry for the item, if it holds one.
		/// </summary>
		public BagListItemVO owned
		{
			get { return Role.Instance.bag.findItemByItemID((uint)id); }
		}

		public bool IsPiece
		{
			get { return _config.ifPiece != 0; }
		}

		/// <summary>
		/// Made by composing (the item row's GetType), with the forge row in GetType_Num1.
		/// </summary>
		public bool IsComposable
		{
			get { return _config.GetType == (int)ItemGetType.Compose; }
		}

		public bool IsMaterial
		{
			get { return _config.Class == (int)ItemDataClass.EquipMaterial; }
		}

		public long ComposeGoldCost
		{
			get { ComposeReqItem c = GetComposeReqItem(); return c == null ? 0 : c.goldCost; }
		}

		public long ComposeNeedNum
		{
			get { ComposeReqItem c = GetComposeReqItem(); return c == null || c.reqItems.Count == 0 ? 0 : c.reqItems[0].ReqNum; }
		}

		public override long OwnNum
		{
			get
			{
				if (RoleBaseInfoMediator.IsSpecialItem((uint)id))
				{
					return Role.Instance.baseInfo.getItemNum((SpecialItemID)id);
				}
				return Role.Instance.bag.getItemNumByItemID((uint)id);
			}
		}

		public override string Name
		{
			get { return _config.Name; }
		}

		public override int Color
		{
			get { return _config.Color; }
		}

		public override string IconPath
		{
			get { return UIAssetPath.GetItemFullPath(_config.Icon); }
		}

		public override string Desc
		{
			get { return _config.Desc; }
		}

		/// <summary>
		/// Up to max_ ways from the item row's GetType_Num columns.
		/// </summary>
		public override IList<ItemGetWayBase> getWays(int max_)
		{
			List<ItemGetWayBase> ways = new List<ItemGetWayBase>();
			foreach (string column in new string[] { _config.GetType_Num1, _config.GetType_Num2, _config.GetType_Num3 })
			{
				ItemGetWayBase way = ItemGetWayBase.Parse(column);
				if (way != null && ways.Count < max_)
				{
					ways.Add(way);
				}
			}
			return ways;
		}

		public override UIType GetWayUIType()
		{
			return IsComposable ? UIType.ItemBeingComposeUI : UIType.HowGetItemUI;
		}

		public ComposeReqItem GetComposeReqItem()
		{
			int forgeId;
			if (!IsComposable || !int.TryParse(_config.GetType_Num1, out forgeId))
			{
				return null;
			}
			ForgeData forge = ForgeData.GetData((uint)forgeId);
			return forge == null ? null : new ComposeReqItem(forge);
		}
	}
}
