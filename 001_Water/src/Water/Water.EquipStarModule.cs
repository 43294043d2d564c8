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
	}
}
