/*
 * Keeps a client-side copy of the bag keyed by item uid, changed only by the four server item
 * messages that InitListener registers and Dispose unregisters. Each add, update or remove handler
 * edits Totallist_dic_ and keeps _ShowDataProvider in step for the tab chosen by the last
 * TabChange. It then calls OnItemsChanged so views refresh. The selected stack is held in
 * nowSelectItem and announced through EventManager events. The send methods only build and send
 * requests; the bag itself changes only when item messages arrive.
 */
using System;
using System.Collections.Generic;
using GameBase.Protocol;
using Observers.Interfaces;
using Protocol.C2S;
using Protocol.S2C;

namespace Water
{
	/// <summary>
	/// The role's bag: its item stacks by uid, kept from SC_ITEM_ADD, SC_ITEM_UPDATE and SC_ITEM_REMOVE,
	/// and the item requests (use, sell, combine, open a select box) it sends.
	/// </summary>
	public class BagMediator : BaseMediator
	{
		/// <summary>
		/// Event names dispatched through EventManager; the add/update or remove event always fires
		/// before the general OnBagItemUpdate.
		/// </summary>
		public const string UIMediatorSelectItem = "BagMediator.UIMediatorSelectItem";
		public const string UIMediatorUnSelectItem = "BagMediator.UIMediatorUnSelectItem";
		public const string OnBagItemUpdate = "OnBagItemUpdate";
		public const string BagMediatorItemRemove = "BagMediator.ItemRemove";
		public const string BagMediatorItemAddUpdate = "BagMediator.ItemAddUpdate";

		public WaitingForServer waitForServer = new WaitingForServer();
		/// <summary>
		/// Every stack the role holds, keyed on the server's item uid; the shown list holds these
		/// same objects, filtered and sorted.
		/// </summary>
		public Dictionary<int, BagListItemVO> Totallist_dic_ = new Dictionary<int, BagListItemVO>();
		public BagListItemVO nowSelectItem;
		/// <summary>
		/// Tab set by the last TabChange and read by IsOnShownPage against each item's BagTab; it
		/// starts at 0.
		/// </summary>
		public int selectPageTabIndex;
		public Action ItemInfoChange;
		public Action ItemComposeCompelete;
		public Action<Reward> ItemComposeCompeleteWithReward;
		public DataProvider<BagListItemVO> _ShowDataProvider = new DataProvider<BagListItemVO>();

		/// <summary>
		/// Whether the bag holds a box to open.
		/// </summary>
		public bool IsShowBagBoxReddot
		{
			// Builds the whole list of box items on every read, so the cost grows with the bag
			// size.
			get { return FindAllItemByKind(ItemDataClass.ItemBoxType).Count > 0; }
		}

		protected override void InitListener()
		{
			// Each handler is registered under its message type's protocol id, turned into a
			// string.
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_ITEM_ADD)).ToString(), new Func<INotification, bool>(OnItemAdd));
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_ITEM_UPDATE)).ToString(), new Func<INotification, bool>(OnItemUpdate));
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_ITEM_REMOVE)).ToString(), new Func<INotification, bool>(OnItemRemove));
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_ITEM_COMBINE_RESULT)).ToString(), new Func<INotification, bool>(OnItemCombineResult));
		}

		public override void Dispose()
		{
			// Unregisters the same four message ids before the base class tears down.
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_ITEM_ADD)).ToString(), new Func<INotification, bool>(OnItemAdd));
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_ITEM_UPDATE)).ToString(), new Func<INotification, bool>(OnItemUpdate));
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_ITEM_REMOVE)).ToString(), new Func<INotification, bool>(OnItemRemove));
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_ITEM_COMBINE_RESULT)).ToString(), new Func<INotification, bool>(OnItemCombineResult));
			base.Dispose();
		}

		private bool OnItemAdd(INotification note)
		{
			SC_ITEM_ADD msg = note.Body as SC_ITEM_ADD;
			foreach (var info in msg.items)
			{
				BagListItemVO vo;
				// A known uid only gets its quantity replaced; a new uid is stored, then offered
				// to the shown list, which takes it only if it belongs to the current tab.
				if (Totallist_dic_.TryGetValue(info.uid, out vo)) vo.num = info.qty;
				else AddToShowList(Totallist_dic_[info.uid] = new BagListItemVO(info.uid, (uint)info.id, info.qty));
			}
			OnItemsChanged(BagMediatorItemAddUpdate);
			return true;
		}

		private bool OnItemUpdate(INotification note)
		{
			SC_ITEM_UPDATE msg = note.Body as SC_ITEM_UPDATE;
			// Pairs uids and quantities by index and stops at the shorter list; unknown uids are
			// skipped, so an update never creates a stack.
			for (int i = 0; i < msg.uids.Count && i < msg.qtys.Count; i++)
			{
				BagListItemVO vo;
				if (Totallist_dic_.TryGetValue(msg.uids[i], out vo)) vo.num = msg.qtys[i];
			}
			OnItemsChanged(BagMediatorItemAddUpdate);
			return true;
		}

		private bool OnItemRemove(INotification note)
		{
			SC_ITEM_REMOVE msg = note.Body as SC_ITEM_REMOVE;
			foreach (int uid in msg.uids)
			{
				BagListItemVO vo;
				if (Totallist_dic_.TryGetValue(uid, out vo))
				{
					Totallist_dic_.Remove(uid);
					RemoveItemVo(vo);
					// A removed stack that was selected is deselected, so nowSelectItem never
					// keeps an item that has left the bag.
					if (nowSelectItem == vo) CancelMediatorSelectItem();
				}
			}
			// Fires once per message, even when none of its uids were in the bag.
			OnItemsChanged(BagMediatorItemRemove);
			return true;
		}

		/// <summary>
		/// A combine request came back: its listeners hear of it, and with the reward it gave.
		/// </summary>
		private bool OnItemCombineResult(INotification note)
		{
			SC_ITEM_COMBINE_RESULT msg = note.Body as SC_ITEM_COMBINE_RESULT;
			// Plain listeners hear first, then those that take the Reward built from the message.
			if (ItemComposeCompelete != null) ItemComposeCompelete();
			if (ItemComposeCompeleteWithReward != null) ItemComposeCompeleteWithReward(new Reward(msg.reward));
			return true;
		}

		private void OnItemsChanged(string evt_)
		{
			// Order is the specific event, then OnBagItemUpdate, then the ItemInfoChange delegate.
			SingletonFactory<EventManager>.Instance.DispatchEvent(evt_);
			SingletonFactory<EventManager>.Instance.DispatchEvent(OnBagItemUpdate);
			if (ItemInfoChange != null) ItemInfoChange();
		}

		/// <summary>
		/// Items by their table order, then by id.
		/// </summary>
		public static int SortNormalBagInfo(BagListItemVO a, BagListItemVO b)
		{
			// Items without a table row count as order 0; orders 3 and 1 put the order-1 item
			// first, and equal orders fall back to ascending item id.
			int oa = a.config != null ? a.config.Order : 0, ob = b.config != null ? b.config.Order : 0;
			if (oa != ob) return oa.CompareTo(ob);
			return a.itemId.CompareTo(b.itemId);
		}

		/// <summary>
		/// Gems by colour, the best first, then by id.
		/// </summary>
		public static int SortGemBagInfo(BagListItemVO a, BagListItemVO b)
		{
			int ca = a.config != null ? a.config.Color : 0, cb = b.config != null ? b.config.Color : 0;
			// Arguments are swapped for descending colour: colours 5 and 3 give 3.CompareTo(5) <
			// 0, so the colour-5 gem comes first.
			if (ca != cb) return cb.CompareTo(ca);
			return a.itemId.CompareTo(b.itemId);
		}

		public void SetMediatorSelectItem(BagListItemVO vo_)
		{
			nowSelectItem = vo_;
			SingletonFactory<EventManager>.Instance.DispatchEvent(UIMediatorSelectItem, vo_);
		}

		public void CancelMediatorSelectItem()
		{
			nowSelectItem = null;
			SingletonFactory<EventManager>.Instance.DispatchEvent(UIMediatorUnSelectItem);
		}

		public void OnUIUnSelectItem(BagListItemVO vo_)
		{
			// Clears only when the item being unselected is the current one; any other item leaves
			// the selection alone.
			if (nowSelectItem == vo_) CancelMediatorSelectItem();
		}

		public void OnUISendItemUse(BagListItemVO vo_, int num_)
		{
			sendItemUse(vo_, num_);
		}

		/// <summary>
		/// Shows the items of the bag page tab_, sorted as that page sorts.
		/// </summary>
		public void TabChange(int tab_)
		{
			// Must be stored before filtering, since IsOnShownPage reads it.
			selectPageTabIndex = tab_;
			List<BagListItemVO> list = new List<BagListItemVO>();
			foreach (var vo in Totallist_dic_.Values)
			{
				if (IsOnShownPage(vo)) list.Add(vo);
			}
			// The gem tab sorts by colour, every other tab by table order.
			list.Sort(tab_ == (int)BagTabPage.Gem ? new Comparison<BagListItemVO>(SortGemBagInfo) : SortNormalBagInfo);
			_ShowDataProvider.ReplaceAll(list, false);
		}

		private bool IsOnShownPage(BagListItemVO vo_)
		{
			// Items with no table row are never shown on any tab.
			return vo_.config != null && vo_.config.BagTab == selectPageTabIndex;
		}

		public void RemoveItemVo(BagListItemVO vo_)
		{
			if (_ShowDataProvider.Contains(vo_)) _ShowDataProvider.RemoveItem(vo_);
		}

		public void AddToShowList(BagListItemVO vo_)
		{
			// The Contains check keeps a stack from appearing twice; nothing is re-sorted here, so
			// the order set by the last TabChange is not redone.
			if (IsOnShownPage(vo_) && !_ShowDataProvider.Contains(vo_)) _ShowDataProvider.AddItem(vo_);
		}

		public void AddGemToShowList(BagListItemVO vo_)
		{
			AddToShowList(vo_);
		}

		public void RemoveGemFromShowList(BagListItemVO vo_)
		{
			RemoveItemVo(vo_);
		}

		public BagListItemVO findItem(int uid_)
		{
			BagListItemVO vo;
			Totallist_dic_.TryGetValue(uid_, out vo);
			return vo;
		}

		public BagListItemVO findItemByItemID(uint itemId_)
		{
			foreach (var vo in Totallist_dic_.Values)
			{
				// Returns the first match; with several stacks of one id, which one is not fixed,
				// as dictionary order is not defined.
				if (vo.itemId == itemId_) return vo;
			}
			return null;
		}

		/// <summary>
		/// How many of the item the role holds, over all its stacks.
		/// </summary>
		public long getItemNumByItemID(uint itemId_)
		{
			long num = 0;
			foreach (var vo in Totallist_dic_.Values)
			{
				// Sums every stack of the id: stacks of 30 and 20 give 50.
				if (vo.itemId == itemId_) num += vo.num;
			}
			return num;
		}

		public IList<BagListItemVO> FindAllItemByKind(ItemDataClass kind_)
		{
			List<BagListItemVO> list = new List<BagListItemVO>();
			foreach (var vo in Totallist_dic_.Values)
			{
				// Items without a table row never match any kind.
				if (vo.config != null && vo.config.Class == (int)kind_) list.Add(vo);
			}
			return list;
		}

		/// <summary>
		/// Lua's form of FindAllItemByKind: the items go into list_ from index 1.
		/// </summary>
		public void ScriptFindAllItemsByKind(int kind_, LuaInterface.LuaTable list_)
		{
			int i = 1;
			// Lua tables start at 1, so three items land at keys 1, 2 and 3; keys already in list_
			// above those are left as they were.
			foreach (var vo in FindAllItemByKind((ItemDataClass)kind_)) list_[i++] = vo;
		}

		public bool isEnoughItem(int itemId_, int num_)
		{
			// With 50 held and num_ 50 this is true; the int id is cast to the uint the bag
			// stores.
			return getItemNumByItemID((uint)itemId_) >= num_;
		}

		/// <summary>
		/// Sends the request only; Totallist_dic_ is untouched until item messages arrive.
		/// </summary>
		public void sendItemUse(BagListItemVO vo_, int num_)
		{
			CS_ITEM_USE send = new CS_ITEM_USE();
			send.item_uid = vo_.uid;
			send.qty = num_;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		public void sendSellItem(int uid_, int num_)
		{
			CS_ITEM_SELL send = new CS_ITEM_SELL();
			send.item_uid = uid_;
			send.qty = num_;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		public void sendCombineItem(int itemId_, int num_)
		{
			CS_ITEM_COMBINE send = new CS_ITEM_COMBINE();
			send.item_id = itemId_;
			send.qty = num_;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		public void sendSelectRewardItem(int uid_, int num_, int selectType_, int selectId_)
		{
			CS_ITEM_OPEN_SELECT_BOX send = new CS_ITEM_OPEN_SELECT_BOX();
			send.item_uid = uid_;
			send.qty = num_;
			send.select_type = selectType_;
			send.select_id = selectId_;
			ProtocolProxy.Instance.SendProtocol(send);
		}
	}
}
