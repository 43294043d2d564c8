/*
 * Keeps the role's base counters and answers whether the role can pay a cost. Gold and diamond are
 * checked against their own fields, the other SpecialItemID resources through getItemNum, and any
 * other item through the bag. When the role is short and the caller asks for it, OnResAskAdd sends
 * RoleRes_Update with the item id so a listener can offer more. The level-up check is dispatched
 * from UnLockLvCheck, and role info goes to the channel SDK through sendSDKRoleInfo.
 */
using System;
using UnityEngine.Events;
using Water.Config;
using Water.Game.Util;

namespace Water
{
	/// <summary>
	/// The role's base info: name, level, vip and its resource counters, as Lua fills them from the server.
	/// Answers whether the role can pay a cost.
	/// </summary>
	public class RoleBaseInfoMediator : BaseMediator
	{
		public const string RoleBaseInfo_LvUpCheck = "RoleBaseInfoMediator.RoleBaseInfo_LvUpCheck";

		public Action onGoldChange;
		public UnityAction ResourcesChange;
		public int createTime;
		public int lastLevelUpTime;
		public string name;
		public int level;
		public long exp;
		public int fight;
		public int daily_point;
		public int arena_coin;
		public int travel_coin;
		public int hallow_dust;
		public int diamond_pay;
		public long gold;
		public int diamond;
		public int gmAuth;
		public int decomposeSoul;
		public int equip_dust;
		public int energy;
		public int stamina;
		public int energyUsed;
		public int staminaUsed;
		public int tree_fruit;
		public LevelConfigData nowLevelConfig;
		public WaterDateTime LastEnergrRecoverTime;
		public WaterDateTime LastStaminaRecoverTime;

		private int _roleId;
		private int _vip;
		private int _vipExp;
		private bool _lvCheckLocked;

		public int roleId
		{
			get { return _roleId; }
		}

		public int vip
		{
			get { return _vip; }
		}

		public int vipExp
		{
			get { return _vipExp; }
		}

		/// <summary>
		/// The colour of the role's name: white until the role has a vip level, then by vip.
		/// </summary>
		public int Color
		{
			// Any vip level above 0 gives orange; 0 or below gives white.
			get { return _vip > 0 ? (int)ColorType.ORANGE : (int)ColorType.WHITE; }
		}

		internal RoleProgressType AcountProgress
		{
			get { return RoleProgressType.EWaitCreateAvatar; }
		}

		public void sendSDKRoleInfo(string sendType_)
		{
			ServerInfo server = LoginSystem.Instance.SelectedServer;
			// With no selected server, the server id and name go out as empty strings while the
			// other fields are still sent.
			ChannelManager.sendRoleInfo(sendType_, server != null ? server.Id.ToString() : string.Empty, server != null ? server.Name : string.Empty,
				_roleId.ToString(), name, level.ToString(), string.Empty, createTime.ToString(), string.Empty, lastLevelUpTime.ToString(), _vip.ToString());
		}

		public void OnNewFightGuideEnd()
		{
			ChannelManager.sendChannelEvent(ChannelManager.EventGuideEnd);
		}

		public void AfterUnLockFunctionInit()
		{
			BaseRedDotCheck();
		}

		public void BaseRedDotCheck()
		{
			// This is the same event OnResAskAdd sends, but here it carries no item id.
			SingletonFactory<EventManager>.Instance.DispatchEvent(RoleRes_Update);
		}

		public void onAvatarChooseFinish()
		{
			sendSDKRoleInfo(ChannelManager.SendTypeNewRole);
		}

		/// <summary>
		/// Lets level-up checks through again (after a battle); with check_ the check runs now.
		/// </summary>
		public void UnLockLvCheck(bool check_)
		{
			_lvCheckLocked = false;
			if (check_)
			{
				SingletonFactory<EventManager>.Instance.DispatchEvent(RoleBaseInfo_LvUpCheck);
			}
		}

		/// <summary>
		/// Holds level-up checks back (a battle is starting) until UnLockLvCheck.
		/// </summary>
		public void LockLvCheck()
		{
			_lvCheckLocked = true;
		}

		public void RoleEnergyRecoverCheck(bool dispatch_)
		{
			if (dispatch_) SingletonFactory<EventManager>.Instance.DispatchEvent(RoleBaseInfo_EnergyUpdate);
		}

		public void RoleStaminaRecoverCheck(bool dispatch_)
		{
			if (dispatch_) SingletonFactory<EventManager>.Instance.DispatchEvent(RoleBaseInfo_StaminaUpdate);
		}

		public void sendGameAuth(int auth_)
		{
			gmAuth = auth_;
		}

		public void reSendGameAuth()
		{
			sendGameAuth(gmAuth);
		}

		public void sendCreateName(string name_)
		{
			name = name_;
		}

		public bool IsGoldMeetIneed(long need_, bool showTips_, bool showBuy_ = false)
		{
			bool meet = gold >= need_;
			// Either flag is enough to ask. For example, with gold 500, need 800, showTips_ false
			// and showBuy_ true, this returns false and sends RoleRes_Update for GOLD.
			if (!meet) OnResAskAdd((int)SpecialItemID.GOLD, showTips_ || showBuy_);
			return meet;
		}

		public bool IsDiamondMeetIneed(int need_, bool showBuy_)
		{
			bool meet = diamond >= need_;
			if (!meet) OnResAskAdd((int)SpecialItemID.DIAMOND, showBuy_);
			return meet;
		}

		public bool IsResourceEnough(SpecialItemID id_, int need_, bool showBuy_)
		{
			// Gold passes showBuy_ as both of its flags, so for gold only showBuy_ decides whether
			// to ask.
			if (id_ == SpecialItemID.GOLD) return IsGoldMeetIneed(need_, showBuy_, showBuy_);
			if (id_ == SpecialItemID.DIAMOND) return IsDiamondMeetIneed(need_, showBuy_);
			bool meet = getItemNum(id_) >= need_;
			if (!meet) OnResAskAdd((int)id_, showBuy_);
			return meet;
		}

		/// <summary>
		/// The player is short of a resource: asks (through the event Lua listens to) whether to add some.
		/// </summary>
		public bool OnResAskAdd(int itemId_, bool show_)
		{
			// Returns false and sends nothing when show_ is false; true only means the ask was
			// sent.
			if (!show_) return false;
			SingletonFactory<EventManager>.Instance.DispatchEvent(RoleRes_Update, itemId_);
			return true;
		}

		public bool IsVipMaxLevel()
		{
			uint max = 0;
			// Takes the highest key among the VIP table rows. If the table has no rows, max stays
			// 0, so any vip of 0 or more counts as the top level.
			foreach (var k in ViplvData.Load().Keys)
			{
				if (k > max) max = k;
			}
			return _vip >= max;
		}

		public bool IsRoleMaxLevel()
		{
			return level >= WaterGameConst.HeroMaxLevel;
		}

		public int GetRoleLevelUpExpMax()
		{
			// Uses the cached level row when one is set, otherwise looks up the row for the
			// current level. When neither is found the result is 0.
			LevelConfigData config = nowLevelConfig ?? LevelConfigData.GetData((uint)level);
			return config != null ? config.Exp : 0;
		}

		public bool IsResourceEnoughByIntID(int itemId_, int need_, bool showBuy_)
		{
			// Ids in SpecialItemID, such as 20010002 (DIAMOND), are read from the counters; any
			// other id is checked against the bag count and never asks to add.
			if (IsSpecialItem((uint)itemId_)) return IsResourceEnough((SpecialItemID)itemId_, need_, showBuy_);
			return Role.Instance.bag.isEnoughItem(itemId_, need_);
		}

		public long getItemNum(SpecialItemID id_)
		{
			switch (id_)
			{
				case SpecialItemID.GOLD: return gold;
				case SpecialItemID.DIAMOND: return diamond;
				case SpecialItemID.STAMINA: return stamina;
				case SpecialItemID.ENERGY: return energy;
			}
			return 0;
		}

		public static bool IsSpecialItem(uint itemId_)
		{
			// Matches only the four ids from 20010001 to 20010004. An id above int.MaxValue wraps
			// to a negative int and is never matched.
			return Enum.IsDefined(typeof(SpecialItemID), (int)itemId_);
		}

		/// <summary>
		/// Whether the item is a resource, shown with the resource bar rather than in the bag.
		/// </summary>
		public static bool IsShowResProp(uint itemId_)
		{
			ItemData config = ItemData.GetData(itemId_);
			// Special items always count as resources; any other item counts only when its item
			// row exists and its Class is the resource class.
			return IsSpecialItem(itemId_) || (config != null && config.Class == (int)ItemDataClass.ResourceClassType);
		}

		public const string RoleRes_Update = "RoleBaseInfoMediator.RoleRes_Update";
		public const string RoleBaseInfo_EnergyUpdate = "RoleBaseInfoMediator.RoleBaseInfo_ EnergyUpdate";
		public const string RoleBaseInfo_StaminaUpdate = "RoleBaseInfoMediator.RoleBaseInfo_StaminaUpdate";
	}
}
