using System;
using System.Collections.Generic;
using Water.Config;

namespace Water
{
	/// <summary>
	/// The stars of one piece of equipment: the talents the table's StrLevel1..6 / StrTalent1..6
	/// unlock at each star.
	/// </summary>
	public class EquipStarModule
	{
		private EquipsMediator.EquipServerData _esd;

		public EquipStarModule(EquipsMediator.EquipServerData esd_)
		{
			_esd = esd_;
		}

		/// <summary>
		/// A star count as the star bar shows it: the stars within its five-star series ("2星" for 7),
		/// in the series' colour.
		/// </summary>
		public static string getColorText(int star_)
		{
			int num = star_ % 5;
			if (num == 0 && star_ != 0) num = 5;
			int series = star_ <= 0 ? 0 : (star_ - 1) / 5;
			return WaterGameConst.GetColorTextStrByColorInt(num + CodeTextData.AUTOSTR("星"), series + 1);
		}

		/// <summary>
		/// Every talent with a skill in the table, in table order; active once the star reaches its
		/// level.
		/// </summary>
		public List<EquipStarTalent> getAllTalents()
		{
			EquipData d = _esd.ExcelData;
			int[] levels = { d.StrLevel1, d.StrLevel2, d.StrLevel3, d.StrLevel4, d.StrLevel5, d.StrLevel6 };
			int[] talents = { d.StrTalent1, d.StrTalent2, d.StrTalent3, d.StrTalent4, d.StrTalent5, d.StrTalent6 };
			List<EquipStarTalent> list = new List<EquipStarTalent>();
			for (int i = 0; i < levels.Length; i++)
			{
				if (talents[i] != 0) list.Add(new EquipStarTalent(talents[i], levels[i], _esd.star >= levels[i]));
			}
			return list;
		}

		private int _targetStars;

		/// <summary>
		/// The star an automatic star-up aims at; setting another value raises targetStarChanged.
		/// </summary>
		public event Action targetStarChanged;

		public int targetStars
		{
			get { return _targetStars; }
			set
			{
				if (_targetStars == value) return;
				_targetStars = value;
				if (targetStarChanged != null) targetStarChanged();
			}
		}

		/// <summary>
		/// The StarUpCost row of star star_ (rows are keyed on the star they raise to), or null.
		/// </summary>
		public static StarUpCostData GetStarUpCostData(int star_)
		{
			Dictionary<uint, StarUpCostData> rows = StarUpCostData.Load();
			StarUpCostData row;
			return rows != null && rows.TryGetValue((uint)star_, out row) ? row : null;
		}

		/// <summary>
		/// The highest star the StarUpCost table has a row for.
		/// </summary>
		public int getMaxStar
		{
			get
			{
				Dictionary<uint, StarUpCostData> rows = StarUpCostData.Load();
				int max = 0;
				if (rows != null) foreach (uint star in rows.Keys) max = Math.Max(max, (int)star);
				return max;
			}
		}

		public bool isMaxStar
		{
			get { return _esd.star >= getMaxStar; }
		}

		public long reqGold
		{
			get { StarUpCostData row = GetStarUpCostData(_esd.nextStar); return row == null ? 0 : row.ReqGold; }
		}

		public bool isGoldMeetNeed
		{
			get { return new ReqItem((int)SpecialItemID.GOLD, reqGold).isMeetTheNeed; }
		}

		/// <summary>
		/// No table gives a star-up success rate, so none is shown.
		/// </summary>
		public string successReateWithColor
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// No table names a protect stone, so none is needed (ReqNum 0).
		/// </summary>
		public ReqEquipProtectedItem reqProtectedItem
		{
			get { return new ReqEquipProtectedItem(0, 0); }
		}

		/// <summary>
		/// No table names star-up materials: the list is empty (gold and level are checked apart).
		/// </summary>
		public IList<ReqContentBase> GetUpStrReqItem()
		{
			return new List<ReqContentBase>();
		}

		/// <summary>
		/// The talents star star_ unlocks.
		/// </summary>
		public List<EquipStarTalent> getTalentsByStarLv(int star_)
		{
			return getAllTalents().FindAll(t => t.reqStar == star_);
		}
	}
}
