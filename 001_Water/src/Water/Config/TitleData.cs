/*
 * Serves TitleData rows from a static dictionary keyed by Title_Id, loaded from the config/Title
 * CSV or, after linkLuaConfig, from Lua. Load fills the whole cache, while GetData can pull single
 * rows from Lua and remembers keys Lua lacks. Name and Desc are localised text: assigning them
 * through their properties turns a text key into the text held by TextData. Rows built from Lua
 * instead keep whatever strings Lua supplied.
 */
using System;
using System.Xml.XPath;
using System.Collections.Generic;
using GameBase.Util;
using GameBase.LinkList;

namespace Water.Config
{
	///<summary>
	///数据结构
	///</summary>
	public class TitleData
	{
		//表格资源
		public static Dictionary<uint, TitleData> Load()
		{
			// CSV is parsed once; later calls get the same dictionary.
			if(_luaConfigName == null)
			{
				if(_dataDic == null)
				{
					_dataDic = CSVUtil.Parse<uint, TitleData>("config/Title", "k_Title_Id");
				}
			}
			else if(!loadedFromLua)
			{
				// Any rows GetData already fetched stay, and the bulk load adds to them.
				if(_dataDic == null)
				{
					_dataDic = new Dictionary<uint, TitleData>();
				}
				
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if(obj != null)
				{
					LuaInterface.LuaTable t = obj as LuaInterface.LuaTable;
					// A repeated Title_Id overwrites, so the last row wins.
					foreach(LuaInterface.LuaTable tt in t.ListValues)
					{
						TitleData data = GetDataFromLua(tt);
						_dataDic[data.Title_Id] = data;
					}
				}
				
				// Set regardless of the Lua result, blocking repeat bulk loads until
				// linkLuaConfig.
				loadedFromLua = true;
			}
			
			return _dataDic;
		}
		
		public TitleData() {  }
		
		public virtual TitleData Clone()
		{
			// Shallow copy; _Name and _Desc are plain strings, so the copy carries the
			// already-resolved text without looking it up again.
			return MemberwiseClone() as TitleData;
		}
		
		public static Dictionary<uint, TitleData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				// Parses content_ only while nothing is cached.
				_dataDic = CSVUtil.ParseContent<uint, TitleData>(content_, "k_Title_Id");
			}
			
			return _dataDic;
		}
		
		public static TitleData GetData(uint key)
		{
			if(_dataDic == null)
			{
				// Lua mode: no bulk load here, only per-key fetches below.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, TitleData>();
			}
			
			if(_dataDic.ContainsKey(key) == true)
			{
				return _dataDic[key];
			}
			else if(_emptyDatas != null && _emptyDatas.Contains(key))
			{
				// Key Lua reported absent before; null is returned without a call.
				return null;
			}
			else if(_luaConfigName != null)
			{
				// The unchecked cast maps keys above 2147483647 to negative ints, e.g. 4294967295
				// to -1.
				object o = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if(o != null)
				{
					LuaInterface.LuaTable t = o as LuaInterface.LuaTable;
					TitleData retval = GetDataFromLua(t);
					// Stored under the row's Title_Id.
					_dataDic[retval.Title_Id] = retval;
					return retval;
				}
				else
				{
					if(_emptyDatas == null)
					{
						_emptyDatas = new List<uint>();
					}
					
					// Records the miss so repeated requests for this key skip Lua.
					_emptyDatas.Add(key);
				}
			}
			
			return null;
		}
		
		public static void linkLuaConfig(string luaConfigName_)
		{
			// Null returns to CSV mode; both modes rebuild the cache lazily.
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		private static TitleData GetDataFromLua(LuaInterface.LuaTable t_)
		{
			// Writes _Name and _Desc directly, bypassing the property setters, so Lua strings are
			// stored as given with no TextData lookup.
			TitleData retval = new TitleData()
			{
				 Id = t_.getIntSelfField("Id"),
				 Title_Id = t_.getUIntSelfField("Title_Id"),
				_Name = t_.getStringSelfField("Name"),
				_Desc = t_.getStringSelfField("Desc"),
				 Res = t_.getStringSelfField("Res"),
				 Type = t_.getIntSelfField("Type"),
				 Color = t_.getIntSelfField("Color"),
				 Order = t_.getIntSelfField("Order"),
				 PropType = t_.getIntSelfField("PropType"),
				 CollectProp = t_.getStringSelfField("CollectProp"),
				 TimeLimit = t_.getIntSelfField("TimeLimit"),
				 Req = t_.getIntSelfField("Req"),
				 Teqtype = t_.getIntSelfField("Teqtype"),
				 TeqVar = t_.getIntSelfField("TeqVar"),
				
			};
			return retval;
		}
		
		//Key
		[CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// Dictionary key column; Id is a separate int column not used for lookups.
		/// </summary>
		[CSVElement("k_Title_Id")]
		public uint Title_Id;
		//多语言:Name
		private string _Name;
		[CSVElement("Text_t_Name")]
		public string Name
		{
			// A null or empty value stores string.Empty; any other value is treated as a TextData
			// key and replaced by that entry's Name, so the getter returns text, not the key.
			set{_Name = string.IsNullOrEmpty(value)?string.Empty:TextData.GetData(value).Name;}
			get{return _Name;}
		}
		//多语言:Desc
		private string _Desc;
		[CSVElement("Text_t_Desc")]
		public string Desc
		{
			// Same rule as Name: the stored Desc is TextData's Name for the given key.
			set{_Desc = string.IsNullOrEmpty(value)?string.Empty:TextData.GetData(value).Name;}
			get{return _Desc;}
		}
		[CSVElement("s_Res")]
		public string Res;
		[CSVElement("i_Type")]
		public int Type;
		[CSVElement("i_Color")]
		public int Color;
		[CSVElement("i_Order")]
		public int Order;
		[CSVElement("i_PropType")]
		public int PropType;
		[CSVElement("s_CollectProp")]
		public string CollectProp;
		[CSVElement("i_TimeLimit")]
		public int TimeLimit;
		[CSVElement("i_Req")]
		public int Req;
		[CSVElement("i_Teqtype")]
		public int Teqtype;
		[CSVElement("i_TeqVar")]
		public int TeqVar;
		//字段
		private static Dictionary<uint, TitleData> _dataDic = null;
		private static List<uint> _emptyDatas;
		/// <summary>
		/// Non-null means Lua mode for Load and GetData alike.
		/// </summary>
		private static string _luaConfigName;
		private static bool loadedFromLua;
	}
}
