using System.Collections.Generic;
using Water.Config;

namespace Water
{
	/// <summary>
	/// The set a piece of equipment belongs to (the table's SuitId): its pieces, the pieces of it
	/// worn in the same team slot, and the set talents of its EquipSuit row.
	/// </summary>
	public class EquipSuitModule
	{
		private EquipsMediator.EquipServerData _esd;

		public EquipSuitModule(EquipsMediator.EquipServerData esd_)
		{
			_esd = esd_;
		}

		public bool IsSuit
		{
			get { return _esd.ExcelData.SuitId != 0; }
		}

		/// <summary>
		/// Fills list_ with the set's pieces, by part.
		/// </summary>
		public void GetSuit(List<EquipData> list_)
		{
			foreach (EquipData d in EquipData.Load().Values)
			{
				if (d.SuitId == _esd.ExcelData.SuitId) list_.Add(d);
			}
			list_.Sort((a, b) => a.Part.CompareTo(b.Part));
		}

		/// <summary>
		/// The set's pieces worn in the team slot that wears this one (none when it is not worn).
		/// </summary>
		public List<EquipsMediator.EquipServerData> GetSlotSuit()
		{
			List<EquipsMediator.EquipServerData> list = new List<EquipsMediator.EquipServerData>();
			if (!_esd.IsEquiped) return list;
			foreach (EquipsMediator.EquipServerData e in Role.Instance.equip.Equips)
			{
				if (e.IsEquiped && e.SlotIndex == _esd.SlotIndex && e.ExcelData.SuitId == _esd.ExcelData.SuitId) list.Add(e);
			}
			return list;
		}

		/// <summary>
		/// The 2, 3 and 4-piece talents, active as more pieces are worn.
		/// </summary>
		public List<EquipStarTalent> GetSuitTalent()
		{
			EquipSuitData row = EquipSuitData.GetData((uint)_esd.ExcelData.SuitId);
			int worn = GetSlotSuit().Count;
			List<EquipStarTalent> list = new List<EquipStarTalent>();
			list.Add(new EquipStarTalent(row == null ? 0 : row.SuitTalent1, 0, worn > 1));
			list.Add(new EquipStarTalent(row == null ? 0 : row.SuitTalent2, 0, worn > 2));
			list.Add(new EquipStarTalent(row == null ? 0 : row.SuitTalent3, 0, worn > 3));
			return list;
		}
	}
}
