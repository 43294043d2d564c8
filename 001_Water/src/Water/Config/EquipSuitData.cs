/*
 * Looks up config rows of three SuitTalent integers by Id and caches them in static fields. Rows
 * come from a CSV file parsed once or from text passed to LoadFromContent. After linkLuaConfig
 * they come from Lua instead, either as a whole table in Load or as one entry per key in GetData.
 */
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
	public class EquipSuitData
	{
		/// <summary>
		/// Negative cache for Lua lookups, filled only in GetData and emptied by linkLuaConfig.
		/// </summary>
		private static List<uint> _emptyDatas = null;

		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		private static EquipSuitData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			EquipSuitData data = new EquipSuitData();
			data.Id = t_.getUIntSelfField("Id");
			data.SuitTalent1 = t_.getIntSelfField("SuitTalent1");
			data.SuitTalent2 = t_.getIntSelfField("SuitTalent2");
			data.SuitTalent3 = t_.getIntSelfField("SuitTalent3");
			return data;
		}

		private static Dictionary<uint, EquipSuitData> _dataDic = null;

		/// <summary>
		/// 加载配置文件数据
		/// </summary>
		public static Dictionary<uint, EquipSuitData> Load()
		{
			if (_luaConfigName != null)
			{
				if (!loadedFromLua)
				{
					if (_dataDic == null)
					{
						_dataDic = new Dictionary<uint, EquipSuitData>(); 
					}

				    // Asks the Lua side for the whole table by config name; a null reply leaves
				    // the dictionary as it was.
				    object t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (t_ != null)
					{
						LuaInterface.LuaTable binTable_ = t_ as LuaInterface.LuaTable;
						foreach (object o_ in binTable_.ListValues)
						{
							EquipSuitData data = GetDataFromLua(o_ as LuaInterface.LuaTable);
							_dataDic[data.Id] = data;
						}
					}
					loadedFromLua = true;
				}
			}
			else
			{
				if (_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, EquipSuitData>("config/EquipSuit", "k_Id");
				}
			}

			return _dataDic;
		}
		
		/// <summary>
		/// 从文本内容加载数据
		/// </summary>
		public static Dictionary<uint, EquipSuitData> LoadFromContent(string content_)
		{
			// Parses only when nothing is cached yet. After Load, GetData or an earlier call,
			// content_ is ignored and the existing dictionary is returned.
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, EquipSuitData>(content_, "k_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Gets the data.
		/// </summary>
		public static EquipSuitData GetData(uint key)
		{
			if (_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, EquipSuitData>();
			}
			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}

			// Checked after the cache, so a key cached later still wins. A listed key skips the
			// Lua call and returns null.
			if (_emptyDatas != null && _emptyDatas.Contains(key))
			{
				return null;
			}

			if (_luaConfigName != null)
			{
				object t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (t_ != null)
				{
					LuaInterface.LuaTable t1_ = t_ as LuaInterface.LuaTable;
					EquipSuitData data = GetDataFromLua(t1_);
					_dataDic[data.Id] = data;
					return data;
				}
				else
				{
					if (_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}

					_emptyDatas.Add(key);
				}
			}

			// Without a linked Lua config, a key missing from the CSV is not recorded, so each
			// such call repeats only the dictionary lookup.
			return null;
		}

        //============================================================变量定义
		[CSVElement("k_Id")]
		public uint Id;

		[CSVElement("i_SuitTalent1")]
		public int SuitTalent1;

		[CSVElement("i_SuitTalent2")]
		public int SuitTalent2;

		[CSVElement("i_SuitTalent3")]
		public int SuitTalent3;

		#region Getter&Setter
        #endregion

		
		#region Utils

		/// <summary>
		/// Returns a copy.
		/// </summary>
		public virtual EquipSuitData Clone()
		{
			return this.MemberwiseClone() as EquipSuitData;
		}
		#endregion

        private static string _luaConfigName;

        private static bool loadedFromLua;
    }
}
