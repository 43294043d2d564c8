/*
 * Loads talisman config rows from the CSV at config/Talisman into a static dictionary keyed by
 * k_Talisman_Id. Load parses only on its first call and then returns the cached dictionary.
 * LoadFromContent always replaces that cache. GetData returns null until one of them has run, or
 * when the key is absent.
 */
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
	/// <summary>
	/// A talisman row; CoatServerData.InitCoats matches TalismanAdvData.AdvId against its key.
	/// </summary>
	public class TalismanData
	{
		[CSVElement("k_Talisman_Id")]
		public uint Talisman_Id;

		[CSVElement("i_Color")]
		public int Color;

		[CSVElement("s_Icon")]
		public string Icon;

		private string _Name;
		private string _Desc;

		[CSVElement("Text_t_Name")]
		public string Name
		{
			get { return _Name; }
			// A non-empty text key is swapped at parse time for the Name of its TextData row, and
			// Desc below stores that same Name field; a null or empty key stores an empty string.
			set { _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}

		[CSVElement("Text_t_Desc")]
		public string Desc
		{
			get { return _Desc; }
			set { _Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}

		private static Dictionary<uint, TalismanData> _dataDic;

		public static Dictionary<uint, TalismanData> Load()
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.Parse<uint, TalismanData>("config/Talisman", "k_Talisman_Id");
			}
			return _dataDic;
		}

		public static Dictionary<uint, TalismanData> LoadFromContent(string content_)
		{
			_dataDic = CSVUtil.ParseContent<uint, TalismanData>(content_, "k_Talisman_Id");
			return _dataDic;
		}

		public static TalismanData GetData(uint key)
		{
			TalismanData d = null;
			if (_dataDic != null)
			{
				_dataDic.TryGetValue(key, out d);
			}
			return d;
		}
	}
}
