/*
 * Provides config rows keyed by Id, each holding a Formula string and ten integer arguments,
 * through one static cache. Load reads the full set once, from CSV or from Lua depending on
 * whether linkLuaConfig has set a config name. GetData reads single rows, falling back to per-key
 * Lua calls and remembering keys Lua lacks so repeated misses stay cheap.
 */
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
	public class FormulaData
	{
		private static List<uint> _emptyDatas = null;

		/// <summary>
		/// Passing null returns the class to CSV mode, since every branch tests _luaConfigName
		/// against null.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		private static FormulaData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			FormulaData data = new FormulaData();
			data.Id = t_.getUIntSelfField("Id");
			data.Formula = t_.getStringSelfField("Formula");
			data.arg1 = t_.getIntSelfField("arg1");
			data.arg2 = t_.getIntSelfField("arg2");
			data.arg3 = t_.getIntSelfField("arg3");
			data.arg4 = t_.getIntSelfField("arg4");
			data.arg5 = t_.getIntSelfField("arg5");
			data.arg6 = t_.getIntSelfField("arg6");
			data.arg7 = t_.getIntSelfField("arg7");
			data.arg8 = t_.getIntSelfField("arg8");
			data.arg9 = t_.getIntSelfField("arg9");
			data.arg10 = t_.getIntSelfField("arg10");
			return data;
		}

		/// <summary>
		/// Shared by Load, LoadFromContent and GetData. Null means nothing is loaded yet, and each
		/// of those methods creates it on first use.
		/// </summary>
		private static Dictionary<uint, FormulaData> _dataDic = null;

		/// <summary>
		/// 加载配置文件数据
		/// </summary>
		public static Dictionary<uint, FormulaData> Load()
		{
			if (_luaConfigName != null)
			{
				if (!loadedFromLua)
				{
					if (_dataDic == null)
					{
						_dataDic = new Dictionary<uint, FormulaData>(); 
					}

				    object t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (t_ != null)
					{
						LuaInterface.LuaTable binTable_ = t_ as LuaInterface.LuaTable;
						foreach (object o_ in binTable_.ListValues)
						{
							FormulaData data = GetDataFromLua(o_ as LuaInterface.LuaTable);
							// If two rows both carry Id 3, the second overwrites the first,
							// because the indexer assigns rather than adds.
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
					_dataDic = CSVUtil.Parse<uint, FormulaData>("config/Formula", "k_Id");
				}
			}

			return _dataDic;
		}
		
		/// <summary>
		/// 从文本内容加载数据
		/// </summary>
		public static Dictionary<uint, FormulaData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, FormulaData>(content_, "k_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Gets the data.
		/// </summary>
		public static FormulaData GetData(uint key)
		{
			if (_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, FormulaData>();
			}
			if (_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}

			if (_emptyDatas != null && _emptyDatas.Contains(key))
			{
				return null;
			}

			if (_luaConfigName != null)
			{
				// Falls back to a single-entry Lua call only when linked; the key is cast to int
				// before it crosses to Lua.
				object t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (t_ != null)
				{
					LuaInterface.LuaTable t1_ = t_ as LuaInterface.LuaTable;
					FormulaData data = GetDataFromLua(t1_);
					_dataDic[data.Id] = data;
					return data;
				}
				else
				{
					if (_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}

					// Remembers the miss so the next GetData for this key returns null at the
					// check above without calling Lua.
					_emptyDatas.Add(key);
				}
			}

			return null;
		}

        //============================================================变量定义
		[CSVElement("k_Id")]
		public uint Id;

		[CSVElement("s_Formula")]
		public string Formula;

		[CSVElement("i_arg1")]
		public int arg1;

		[CSVElement("i_arg2")]
		public int arg2;

		[CSVElement("i_arg3")]
		public int arg3;

		[CSVElement("i_arg4")]
		public int arg4;

		[CSVElement("i_arg5")]
		public int arg5;

		[CSVElement("i_arg6")]
		public int arg6;

		[CSVElement("i_arg7")]
		public int arg7;

		[CSVElement("i_arg8")]
		public int arg8;

		[CSVElement("i_arg9")]
		public int arg9;

		[CSVElement("i_arg10")]
		public int arg10;

		#region Getter&Setter
        #endregion

		
		#region Utils

		/// <summary>
		/// Returns a copy.
		/// </summary>
		public virtual FormulaData Clone()
		{
			// Shallow copy. Formula is a string, which is immutable, so changing the copy's fields
			// never alters the cached row.
			return this.MemberwiseClone() as FormulaData;
		}
		#endregion

        private static string _luaConfigName;

        private static bool loadedFromLua;
    }
}
