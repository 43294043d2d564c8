/*
 * Serves config rows keyed by Actvt_Id from static state that all methods share. With no Lua
 * config linked, Load parses a CSV file once. After linkLuaConfig, Load pulls the whole Lua table
 * once, while GetData fetches single entries on demand and records keys Lua lacked. linkLuaConfig
 * wipes that state, so it must run before lookups meant for Lua.
 */
using System.Collections.Generic;
using GameBase.Util;

namespace Water.Config
{
	public class BuffDropData
	{
		/// <summary>
		/// Keys Lua returned nothing for, so GetData answers null for them without asking Lua
		/// again; Contains scans the list linearly.
		/// </summary>
		private static List<uint> _emptyDatas = null;

		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}

		/// <summary>
		/// Copies fields by name from one Lua row. Explain goes straight to its backing field, so
		/// the setter's text lookup is not applied here.
		/// </summary>
		private static BuffDropData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			BuffDropData data = new BuffDropData();
			data.MainId = t_.getIntSelfField("MainId");
			data.Actvt_Id = t_.getUIntSelfField("Actvt_Id");
			data._Explain = t_.getStringSelfField("Explain");
			data.Activity = t_.getIntSelfField("Activity");
			data.Num = t_.getIntSelfField("Num");
			data.Appear = t_.getIntSelfField("Appear");
			return data;
		}

		private static Dictionary<uint, BuffDropData> _dataDic = null;

		/// <summary>
		/// 加载配置文件数据
		/// </summary>
		public static Dictionary<uint, BuffDropData> Load()
		{
			if (_luaConfigName != null)
			{
				if (!loadedFromLua)
				{
					if (_dataDic == null)
					{
						_dataDic = new Dictionary<uint, BuffDropData>(); 
					}

				    object t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
					if (t_ != null)
					{
						LuaInterface.LuaTable binTable_ = t_ as LuaInterface.LuaTable;
						foreach (object o_ in binTable_.ListValues)
						{
							BuffDropData data = GetDataFromLua(o_ as LuaInterface.LuaTable);
							_dataDic[data.Actvt_Id] = data;
						}
					}
					// Set even when Lua returned null, so an empty result is not retried until
					// linkLuaConfig runs again.
					loadedFromLua = true;
				}
			}
			else
			{
				if (_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, BuffDropData>("config/BuffDrop", "k_Actvt_Id");
				}
			}

			return _dataDic;
		}
		
		/// <summary>
		/// 从文本内容加载数据
		/// </summary>
		public static Dictionary<uint, BuffDropData> LoadFromContent(string content_)
		{
			if (_dataDic == null)
			{
				_dataDic = CSVUtil.ParseContent<uint, BuffDropData>(content_, "k_Actvt_Id");
			}
			return _dataDic;
		}

		/// <summary>
		/// Gets the data.
		/// </summary>
		public static BuffDropData GetData(uint key)
		{
			if (_dataDic == null)
			{
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, BuffDropData>();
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
				// The uint key is cast to int, so keys above int.MaxValue wrap, e.g. 4294967295
				// becomes -1.
				object t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (t_ != null)
				{
					LuaInterface.LuaTable t1_ = t_ as LuaInterface.LuaTable;
					BuffDropData data = GetDataFromLua(t1_);
					_dataDic[data.Actvt_Id] = data;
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
		[CSVElement("i_MainId")]
		public int MainId;

		[CSVElement("k_Actvt_Id")]
		public uint Actvt_Id;

		private string _Explain;

		[CSVElement("i_Activity")]
		public int Activity;

		[CSVElement("i_Num")]
		public int Num;

		[CSVElement("i_Appear")]
		public int Appear;

		#region Getter&Setter
        
		[CSVElement("Text_t_Explain")]
		public string Explain {
			get { return _Explain; }
			// Null or empty input stores string.Empty; any other value is looked up through
			// TextData.GetData and that entry's Name is stored.
			set { _Explain = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}
        #endregion

		
		#region Utils

		/// <summary>
		/// Returns a copy.
		/// </summary>
		public virtual BuffDropData Clone()
		{
			return this.MemberwiseClone() as BuffDropData;
		}
		#endregion

        private static string _luaConfigName;

        /// <summary>
        /// Set only by Load after a full Lua pull and cleared by linkLuaConfig; GetData never reads
        /// it.
        /// </summary>
        private static bool loadedFromLua;
    }
}
