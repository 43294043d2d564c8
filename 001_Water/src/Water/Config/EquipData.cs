/*
 * Serves equipment table rows from one static cache shared by every caller. The cache is filled by
 * parsing "config/Equip" keyed on the k_Item_Id column, or, once linkLuaConfig names a Lua config,
 * from Lua tables fetched through LuaScriptMgr. Load fills the whole cache and GetData answers a
 * single key. In Lua mode GetData fetches one entry at a time and remembers keys that came back
 * empty.
 */
using System;
using System.Collections.Generic;

namespace Water.Config
{
	public class EquipData
	{
		/// <summary>
		/// Keys that GetData already asked Lua for and got nothing back. It returns null for these
		/// without calling Lua again until linkLuaConfig clears the list.
		/// </summary>
		private static List<uint>							_emptyDatas;
		
		/// <summary>
		/// Passing a name switches to Lua mode and passing null returns to CSV mode. Either way the
		/// cache, the full-load flag and the missed keys are dropped, so the next read uses the new
		/// source.
		/// </summary>
		public static void linkLuaConfig( string luaConfigName_ )
		{
			_luaConfigName = luaConfigName_;
			_dataDic = null;
			loadedFromLua = false;
			_emptyDatas = null;
		}
		
		private static EquipData GetDataFromLua( LuaInterface.LuaTable t_ )
		{
			EquipData tFromLua = new EquipData();

			tFromLua.Id = t_.getIntSelfField("Id");
			tFromLua.Item_Id = t_.getUIntSelfField("Item_Id");
			// Writes the backing field directly, so the Lua string is kept as given and is not
			// looked up in TextData the way the Name setter does.
			tFromLua._Name = t_.getStringSelfField("Name");
			tFromLua.Icon = t_.getStringSelfField("Icon");
			tFromLua.Level = t_.getIntSelfField("Level");
			tFromLua.Color = t_.getIntSelfField("Color");
			tFromLua.Part = t_.getIntSelfField("Part");
			tFromLua._Desc = t_.getStringSelfField("Desc");
			tFromLua.EquipType = t_.getIntSelfField("EquipType");
			tFromLua.Potential = t_.getIntSelfField("Potential");
			tFromLua.Model = t_.getStringSelfField("Model");
			tFromLua.ShowPic = t_.getStringSelfField("ShowPic");
			tFromLua.MainProp = t_.getStringSelfField("MainProp");
			tFromLua.MainPropMin = t_.getStringSelfField("MainPropMin");
			tFromLua.MainPropMax = t_.getIntSelfField("MainPropMax");
			tFromLua.AdvProp = t_.getIntSelfField("AdvProp");
			tFromLua.StrMax = t_.getIntSelfField("StrMax");
			tFromLua.AdvMax = t_.getIntSelfField("AdvMax");
			tFromLua.StrPropNum = t_.getStringSelfField("StrPropNum");
			tFromLua.Drawing = t_.getIntSelfField("Drawing");
			tFromLua.SuitId = t_.getIntSelfField("SuitId");
			tFromLua.PieceId = t_.getIntSelfField("PieceId");
			tFromLua.PieceNum = t_.getIntSelfField("PieceNum");
			tFromLua.DecomposeNum = t_.getIntSelfField("DecomposeNum");
			tFromLua.StrLevel1 = t_.getIntSelfField("StrLevel1");
			tFromLua.StrTalent1 = t_.getIntSelfField("StrTalent1");
			tFromLua.StrLevel2 = t_.getIntSelfField("StrLevel2");
			tFromLua.StrTalent2 = t_.getIntSelfField("StrTalent2");
			tFromLua.StrLevel3 = t_.getIntSelfField("StrLevel3");
			tFromLua.StrTalent3 = t_.getIntSelfField("StrTalent3");
			tFromLua.StrLevel4 = t_.getIntSelfField("StrLevel4");
			tFromLua.StrTalent4 = t_.getIntSelfField("StrTalent4");
			tFromLua.StrLevel5 = t_.getIntSelfField("StrLevel5");
			tFromLua.StrTalent5 = t_.getIntSelfField("StrTalent5");
			tFromLua.StrLevel6 = t_.getIntSelfField("StrLevel6");
			tFromLua.StrTalent6 = t_.getIntSelfField("StrTalent6");
			tFromLua.PhotoSort = t_.getIntSelfField("PhotoSort");

			return tFromLua;
		}
		
		public static Dictionary<uint, EquipData> Load()
		{
			if ( _luaConfigName == null )
			{
				if ( _dataDic == null )
				{
					// Runs only while _dataDic is null.
					_dataDic = GameBase.Util.CSVUtil.Parse<uint, EquipData>("config/Equip", "k_Item_Id");
				}
			}
			else if ( loadedFromLua == false )
			{
				// This may already hold single entries fetched by GetData. They are kept, and the
				// full table is written over them.
				if ( _dataDic == null )
				{
					_dataDic = new Dictionary<uint, EquipData>();
				}

				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				
				if ( obj != null )
				{
					LuaInterface.LuaTable luaTable = obj as LuaInterface.LuaTable;
					var ao = luaTable.ListValues.GetEnumerator();
					
					while (ao.MoveNext())
					{
						EquipData tFromLua = GetDataFromLua(ao.Current as LuaInterface.LuaTable);
						_dataDic[tFromLua.Item_Id] = tFromLua;
					}
				}

				// Set even when Lua returned null, so the table is not requested again until
				// linkLuaConfig resets the flag.
				loadedFromLua = true;
			}

			return _dataDic;
		}

		public static Dictionary<uint, EquipData> LoadFromContent(string content_)
		{
			if ( _dataDic == null )
			{
				_dataDic = GameBase.Util.CSVUtil.ParseContent<uint, EquipData>(content_, "k_Item_Id");
			}

			return _dataDic;
		}

		public static EquipData GetData( uint key )
		{
			if ( _dataDic == null )
			{
				// With no cache, CSV mode parses the whole file. Lua mode instead starts an empty
				// dictionary and fetches entries one by one below. loadedFromLua stays false, so a
				// later Load still pulls the full table.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, EquipData>();
			}
			if ( _dataDic.ContainsKey(key) )
			{
				return _dataDic[key];
			}
			else if ( _emptyDatas != null && _emptyDatas.Contains(key) )
			{
				return null;
			}

			if ( _luaConfigName != null )
			{
				// The key is cast to int, so keys above int.MaxValue reach Lua as negatives; for
				// example, 4294967295 becomes -1.
				object obj = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key );

				if ( obj != null )
				{
					LuaInterface.LuaTable luaTable = obj as LuaInterface.LuaTable;
					EquipData tFromLua = GetDataFromLua(luaTable);
					// Stored under the row's own Item_Id, not under key. If the two differ, the
					// next lookup for key misses the cache and calls Lua again.
					_dataDic[tFromLua.Item_Id] = tFromLua;

					return tFromLua;
				}
				else
				{
					if ( _emptyDatas == null ) _emptyDatas = new List<uint>();
					_emptyDatas.Add(key);
				}
			}
			
			return null;
		}

		[GameBase.Util.CSVElement("Text_t_Name")]
		public string Name
		{
			get 
			{
				return _Name; 
			}
			set
			{
				// Null or empty gives string.Empty. Any other value is treated as a TextData key,
				// and the Name of that entry is stored, so the getter returns the resolved text
				// rather than the key.
				_Name = (string.IsNullOrEmpty(value))? string.Empty : TextData.GetData(value).Name; 
			}
		}

		[GameBase.Util.CSVElement("Text_t_Desc")]
		public string Desc
		{
			get 
			{
				return _Desc; 
			}
			set
			{
				_Desc = (string.IsNullOrEmpty(value))? string.Empty : TextData.GetData(value).Name; 
			}
		}

		/// <summary>
		/// Shallow copy. Every field is a number or an immutable string, so changing the copy does
		/// not touch the cached row.
		/// </summary>
		virtual public EquipData Clone()
		{
			return MemberwiseClone() as EquipData;
		}

		private static Dictionary<uint, EquipData> _dataDic = null;

		[GameBase.Util.CSVElement("i_Id")]
		public int Id;
		/// <summary>
		/// Key column: it is passed by name to the CSV parser and used as the dictionary key in
		/// both modes.
		/// </summary>
		[GameBase.Util.CSVElement("k_Item_Id")]
		public uint Item_Id;
		private string _Name;
		[GameBase.Util.CSVElement("s_Icon")]
		public string Icon;
		[GameBase.Util.CSVElement("i_Level")]
		public int Level;
		[GameBase.Util.CSVElement("i_Color")]
		public int Color;
		[GameBase.Util.CSVElement("i_Part")]
		public int Part;
		private string _Desc;
		[GameBase.Util.CSVElement("i_EquipType")]
		public int EquipType;
		[GameBase.Util.CSVElement("i_Potential")]
		public int Potential;
		[GameBase.Util.CSVElement("s_Model")]
		public string Model;
		[GameBase.Util.CSVElement("s_ShowPic")]
		public string ShowPic;
		[GameBase.Util.CSVElement("s_MainProp")]
		public string MainProp;
		[GameBase.Util.CSVElement("s_MainPropMin")]
		public string MainPropMin;
		[GameBase.Util.CSVElement("i_MainPropMax")]
		public int MainPropMax;
		[GameBase.Util.CSVElement("i_AdvProp")]
		public int AdvProp;
		[GameBase.Util.CSVElement("i_StrMax")]
		public int StrMax;
		[GameBase.Util.CSVElement("i_AdvMax")]
		public int AdvMax;
		[GameBase.Util.CSVElement("s_StrPropNum")]
		public string StrPropNum;
		[GameBase.Util.CSVElement("i_Drawing")]
		public int Drawing;
		[GameBase.Util.CSVElement("i_SuitId")]
		public int SuitId;
		[GameBase.Util.CSVElement("i_PieceId")]
		public int PieceId;
		[GameBase.Util.CSVElement("i_PieceNum")]
		public int PieceNum;
		[GameBase.Util.CSVElement("i_DecomposeNum")]
		public int DecomposeNum;
		[GameBase.Util.CSVElement("i_StrLevel1")]
		public int StrLevel1;
		[GameBase.Util.CSVElement("i_StrTalent1")]
		public int StrTalent1;
		[GameBase.Util.CSVElement("i_StrLevel2")]
		public int StrLevel2;
		[GameBase.Util.CSVElement("i_StrTalent2")]
		public int StrTalent2;
		[GameBase.Util.CSVElement("i_StrLevel3")]
		public int StrLevel3;
		[GameBase.Util.CSVElement("i_StrTalent3")]
		public int StrTalent3;
		[GameBase.Util.CSVElement("i_StrLevel4")]
		public int StrLevel4;
		[GameBase.Util.CSVElement("i_StrTalent4")]
		public int StrTalent4;
		[GameBase.Util.CSVElement("i_StrLevel5")]
		public int StrLevel5;
		[GameBase.Util.CSVElement("i_StrTalent5")]
		public int StrTalent5;
		[GameBase.Util.CSVElement("i_StrLevel6")]
		public int StrLevel6;
		[GameBase.Util.CSVElement("i_StrTalent6")]
		public int StrTalent6;
		[GameBase.Util.CSVElement("i_PhotoSort")]
		public int PhotoSort;

		private static string _luaConfigName;
		/// <summary>
		/// True once Load has pulled the full Lua table for the current config.
		/// </summary>
		private static bool loadedFromLua;
	}
}
