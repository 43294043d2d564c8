/*
 * Maps Id to config rows holding a Name text plus several integer and string columns, cached
 * statically. Name is resolved through TextData when set via its property, while Lua rows store
 * the raw Name string. Load, LoadFromContent and GetData share one dictionary, and the CSV paths
 * parse only while it is still null. linkLuaConfig resets everything for Lua.
 */
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
	public class UnionbuildData
	{
		private static List<uint> _emptyDatas = null;

		/// <summary>
		/// Resets the cache, the full-load flag and the miss list, so later calls read from the
		/// named Lua config.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		private static UnionbuildData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			UnionbuildData data = new UnionbuildData();
			data.Id = t_.getUIntSelfField("Id");
			// Name is assigned through _Name, skipping the TextData lookup in the setter, so Lua
			// rows keep the raw string.
			data._Name = t_.getStringSelfField("Name");
			data.if_Upgrade = t_.getIntSelfField("if_Upgrade");
			data.Build_Open = t_.getIntSelfField("Build_Open");
			data.build_exl = t_.getStringSelfField("build_exl");
			data.FunctionOpen = t_.getIntSelfField("FunctionOpen");
			data.FunctionID = t_.getIntSelfField("FunctionID");
			data.Pic = t_.getStringSelfField("Pic");
			data.Order = t_.getIntSelfField("Order");
			return data;
		}

		private static Dictionary<uint, UnionbuildData> _dataDic = null;

		/// <summary>
		/// 加载配置文件数据
		/// </summary>
		public static Dictionary<uint, UnionbuildData> Load()
		{
			if (_luaConfigName != null)
			{
				// The full table is fetched at most once per linkLuaConfig, guarded by
				// loadedFromLua.
				if (!loadedFromLua)
				{
					if (_dataDic == null)
					{
						_dataDic = new Dictionary<uint, UnionbuildData>(); 
					}

				    object t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (t_ != null)
					{
						LuaInterface.LuaTable binTable_ = t_ as LuaInterface.LuaTable;
						foreach (object o_ in binTable_.ListValues)
						{
							UnionbuildData data = GetDataFromLua(o_ as LuaInterface.LuaTable);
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
					// One parse of the whole CSV, kept until linkLuaConfig clears the dictionary.
					_dataDic = CSVUtil.Parse<uint, UnionbuildData>("config/Unionbuild", "k_Id");
				}
			}

			return _dataDic;
		}
		
		/// <summary>
		/// 从文本内容加载数据
		/// </summary>
		public static Dictionary<uint, UnionbuildData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, UnionbuildData>(content_, "k_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Gets the data.
		/// </summary>
		public static UnionbuildData GetData(uint key)
		{
			if (_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, UnionbuildData>();
			}
			// Hits come first, so rows from Load, LoadFromContent or an earlier Lua fetch return
			// without any Lua call.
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
				object t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (t_ != null)
				{
					LuaInterface.LuaTable t1_ = t_ as LuaInterface.LuaTable;
					UnionbuildData data = GetDataFromLua(t1_);
					// Indexing instead of Add means a row already present under this Id is
					// replaced, not rejected.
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

			return null;
		}

        //============================================================变量定义
		[CSVElement("k_Id")]
		public uint Id;

		private string _Name;

		[CSVElement("i_if_Upgrade")]
		public int if_Upgrade;

		[CSVElement("i_Build_Open")]
		public int Build_Open;

		[CSVElement("s_build_exl")]
		public string build_exl;

		[CSVElement("i_FunctionOpen")]
		public int FunctionOpen;

		[CSVElement("i_FunctionID")]
		public int FunctionID;

		[CSVElement("s_Pic")]
		public string Pic;

		[CSVElement("i_Order")]
		public int Order;

		#region Getter&Setter
        
		[CSVElement("Text_t_Name")]
		public string Name {
			get { return _Name; }
			// TextData.GetData resolves the value to a text entry whose Name is stored. Null or
			// empty gives string.Empty without a lookup.
			set { _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}
        #endregion

		
		#region Utils

		/// <summary>
		/// Returns a copy.
		/// </summary>
		public virtual UnionbuildData Clone()
		{
			// Shallow copy; all fields are numbers or immutable strings, so the cached row is
			// unaffected by edits.
			return this.MemberwiseClone() as UnionbuildData;
		}
		#endregion

        private static string _luaConfigName;

        private static bool loadedFromLua;
    }
}
