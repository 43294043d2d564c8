using System.Collections.Generic;
using Water.Config;

namespace Water
{
	/// <summary>
	/// Advancing one piece of equipment: the EquipAdvance row of the next level names the quality,
	/// the advance item, the equipment cards (the equipment's Drawing) and the gold it needs.
	/// </summary>
	public class EquipAdvanceModule
	{
		private EquipsMediator.EquipServerData _esd;

		public EquipAdvanceModule(EquipsMediator.EquipServerData esd_)
		{
			_esd = esd_;
		}

		/// <summary>
		/// The EquipAdvance row whose Level is level_, or null.
		/// </summary>
		public static EquipAdvanceData GetAdvanceData(int level_)
		{
			Dictionary<uint, EquipAdvanceData> rows = EquipAdvanceData.Load();
			if (rows == null) return null;
			foreach (EquipAdvanceData row in rows.Values)
			{
				if (row.Level == level_) return row;
			}
			return null;
		}

		/// <summary>
		/// The row of the next advance.
		/// </summary>
		public EquipAdvanceData nextAdvData
		{
			get { return GetAdvanceData(_esd.adv + 1); }
		}

		public bool isMaxAdv
		{
			get { return _esd.adv >= _esd.ExcelData.AdvMax; }
		}

		public long reqGold
		{
			get { EquipAdvanceData row = nextAdvData; return row == null ? 0 : row.ReqMoney; }
		}

		public bool isGoldMeetNeed
		{
			get { return new ReqItem((int)SpecialItemID.GOLD, reqGold).isMeetTheNeed; }
		}

		/// <summary>
		/// The advance item first, the equipment cards second.
		/// </summary>
		public IList<ReqContentBase> GetAdvanceReqItem()
		{
			EquipAdvanceData row = nextAdvData;
			List<ReqContentBase> list = new List<ReqContentBase>();
			list.Add(new ReqItem(row == null ? 0 : row.ReqItem1, row == null ? 0 : row.ItemNum1));
			list.Add(new ReqItem(_esd.ExcelData.Drawing, row == null ? 0 : row.DrawingNum));
			return list;
		}
	}
}
