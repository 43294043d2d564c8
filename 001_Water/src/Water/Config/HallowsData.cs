/*
 * Keeps the hallow rows in one static map keyed by k_Hallows_Id and looks them up by id. Name and
 * Desc store the text that TextData gives for the key in the cell, and an empty cell gives an
 * empty string.
 */
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
	/// <summary>
	/// A hallow row, handed between Lua and the hallow data objects; rewards and requirements read its name, colour and icon.
	/// </summary>
	public class HallowsData
	{
		[CSVElement("k_Hallows_Id")]
		public uint Hallows_Id;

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
			set { _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}

		[CSVElement("Text_t_Desc")]
		public string Desc
		{
			get { return _Desc; }
			set { _Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}

		private static Dictionary<uint, HallowsData> _dataDic;

		public static Dictionary<uint, HallowsData> Load()
		{
			// Only the first call parses the file; later calls return the same map.
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.Parse<uint, HallowsData>("config/Hallows", "k_Hallows_Id");
			}
			return _dataDic;
		}

		public static Dictionary<uint, HallowsData> LoadFromContent(string content_)
		{
			// Each call replaces the map, including one built earlier by Load.
			_dataDic = CSVUtil.ParseContent<uint, HallowsData>(content_, "k_Hallows_Id");
			return _dataDic;
		}

		public static HallowsData GetData(uint key)
		{
			HallowsData d = null;
			// Before any load, or when the key is missing, the result is null.
			if (_dataDic != null)
			{
				_dataDic.TryGetValue(key, out d);
			}
			return d;
		}
	}
}
