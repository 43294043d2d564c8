/*
 * Holds item rows keyed by Item_Id, not by the separate int Id, in a static dictionary filled from
 * the config/Item CSV or, after linkLuaConfig, from Lua. Load fills the cache in bulk once per
 * source. GetData serves single keys; in Lua mode it fetches each missing key separately and
 * remembers keys that Lua had nothing for. Name, Desc and WildDesc are bound to Text_t_ columns.
 * On the CSV path the column value is used as a key into TextData and the text found there is
 * stored, while the Lua path stores the Lua strings directly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameBase.Util;
using Lang = System.Object;
using LuaInterface;

namespace Water.Config
{
	public class ItemData 
	{
		private static List<uint>	_emptyDatas;
		private static string	_luaConfigName = null;
		private static bool		loadedFromLua = false;

		[CSVElement("i_Id")]
		public int Id;
		
		[CSVElement("k_Item_Id")]
		public uint Item_Id;
		
		private string _Name;
		
		[CSVElement("i_Type")]
		public int Type;
		
		[CSVElement("i_Class")]
		public int Class;
		
		[CSVElement("i_Section")]
		public int Section;
		
		[CSVElement("i_Color")]
		public int Color;
		
		[CSVElement("s_Icon")]
		public string Icon;
		
		private string _Desc;
		
		[CSVElement("i_BagTab")]
		public int BagTab;
		
		[CSVElement("i_canSell")]
		public int canSell;
		
		[CSVElement("i_typeSell")]
		public int typeSell;
		
		[CSVElement("i_Price")]
		public int Price;
		
		[CSVElement("i_ReqLevel")]
		public int ReqLevel;
		
		[CSVElement("i_ifPiece")]
		public int ifPiece;
		
		[CSVElement("i_UseReq")]
		public int UseReq;
		
		[CSVElement("i_UseReqVar")]
		public int UseReqVar;
		
		private string _WildDesc;
		
		[CSVElement("i_Order")]
		public int Order;
		
		[CSVElement("i_Effect_type")]
		public int Effect_type;
		
		[CSVElement("i_Effect_Num1")]
		public int Effect_Num1;
		
		[CSVElement("i_Effect_Num2")]
		public int Effect_Num2;
		
		[CSVElement("i_Effect_Num3")]
		public int Effect_Num3;
		
		[CSVElement("i_Time")]
		public int Time;
		
		[CSVElement("i_GetType")]
		public int GetType;
		
		[CSVElement("s_GetType_Num1")]
		public string GetType_Num1;
		
		[CSVElement("s_GetType_Num2")]
		public string GetType_Num2;
		
		[CSVElement("s_GetType_Num3")]
		public string GetType_Num3;
		
		private static Dictionary<uint, ItemData> _dataDic= null;

		public ItemData() {
		}
		public static void linkLuaConfig(string luaConfigName_) {
			_luaConfigName	= luaConfigName_;
			_dataDic		= null;
			loadedFromLua	= false;
			_emptyDatas		= null;
		}

		private static ItemData GetDataFromLua(LuaTable t_) {
			var tc = new ItemData();
			tc.Id = t_.getIntSelfField("Id");
			tc.Item_Id = t_.getUIntSelfField("Item_Id");
			// Writes the backing field and skips the Name setter, so the Lua string is stored
			// without a TextData lookup.
			tc._Name = t_.getStringSelfField("Name");
			tc.Type = t_.getIntSelfField("Type");
			tc.Class = t_.getIntSelfField("Class");
			tc.Section = t_.getIntSelfField("Section");
			tc.Color = t_.getIntSelfField("Color");
			tc.Icon = t_.getStringSelfField("Icon");
			tc._Desc = t_.getStringSelfField("Desc");
			tc.BagTab = t_.getIntSelfField("BagTab");
			tc.canSell = t_.getIntSelfField("canSell");
			tc.typeSell = t_.getIntSelfField("typeSell");
			tc.Price = t_.getIntSelfField("Price");
			tc.ReqLevel = t_.getIntSelfField("ReqLevel");
			tc.ifPiece = t_.getIntSelfField("ifPiece");
			tc.UseReq = t_.getIntSelfField("UseReq");
			tc.UseReqVar = t_.getIntSelfField("UseReqVar");
			tc._WildDesc = t_.getStringSelfField("WildDesc");
			tc.Order = t_.getIntSelfField("Order");
			tc.Effect_type = t_.getIntSelfField("Effect_type");
			tc.Effect_Num1 = t_.getIntSelfField("Effect_Num1");
			tc.Effect_Num2 = t_.getIntSelfField("Effect_Num2");
			tc.Effect_Num3 = t_.getIntSelfField("Effect_Num3");
			tc.Time = t_.getIntSelfField("Time");
			tc.GetType = t_.getIntSelfField("GetType");
			tc.GetType_Num1 = t_.getStringSelfField("GetType_Num1");
			tc.GetType_Num2 = t_.getStringSelfField("GetType_Num2");
			tc.GetType_Num3 = t_.getStringSelfField("GetType_Num3");
			return tc;
		}

		public static Dictionary<uint, ItemData> Load() {
			if (_luaConfigName == null) {
				if (_dataDic == null) {
					// Parses only while the cache is null.
					_dataDic = CSVUtil.Parse<uint, ItemData>("config/Item", "k_Item_Id");
				}
			} else if (!loadedFromLua) {
				if (_dataDic == null) {
					_dataDic = new Dictionary<uint, ItemData> ();
				}
				var t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
				if (t_ != null) {
					var l_ = t_ as LuaTable;
					// Only the list part of the Lua table is walked. Each row is keyed by its own
					// Item_Id, so a later row with the same id replaces an earlier one.
					var i = l_.ListValues.GetEnumerator();
					while (i.MoveNext()) {
						var tc = GetDataFromLua(i.Current as LuaTable);
						_dataDic[tc.Item_Id] = tc;
					}
				}
				loadedFromLua = true;
			}
			return _dataDic; 
		}

		public static Dictionary<uint, ItemData> LoadFromContent(string content_) {
			// Has no effect once any cache exists, including what GetData cached.
			if (_dataDic == null) {
				_dataDic = CSVUtil.ParseContent<uint, ItemData>(content_, "k_Item_Id");
			}
			return _dataDic; 
		}

		public static ItemData GetData(uint key) {
			if (_dataDic == null) {
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, ItemData>();
			}
			if (_dataDic.ContainsKey(key)) {
				return _dataDic[key] as ItemData;
			}
			// Checked before asking Lua. List.Contains scans the whole list, so its cost grows
			// with the number of missed keys.
			if (_emptyDatas != null && _emptyDatas.Contains(key)) {
				return null;
			}
			if (_luaConfigName != null) {
				// Example in Lua mode: the first GetData(7) finds nothing cached, Lua returns
				// null, and 7 is added to the miss list. A second GetData(7) then returns null at
				// the check above without calling Lua.
				var t_ = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int)key);
				if (t_ != null) {
					var l_ = t_ as LuaTable;
					var tc = GetDataFromLua(l_);
					_dataDic[tc.Item_Id] = tc;
					return tc;
				} else {
					if (_emptyDatas == null) {
						_emptyDatas = new List<uint>();
					}
					_emptyDatas.Add(key);
				}
			}
			return null;
		}

		/// <summary>
		/// The CSV parser passes the Text_t_Name value to this setter. Null or empty gives an empty
		/// string; anything else is replaced by the Name of the TextData row it keys.
		/// </summary>
		[CSVElement("Text_t_Name")]
		public string Name {
			set {
				_Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
			}
			get {
				return this._Name;
			}
		}
		
		[CSVElement("Text_t_Desc")]
		public string Desc {
			set {
				_Desc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
			}
			get {
				return this._Desc;
			}
		}
		
		/// <summary>
		/// On the CSV path WildDesc holds the resolved text, not the key read from the column.
		/// </summary>
		[CSVElement("Text_t_WildDesc")]
		public string WildDesc {
			set {
				_WildDesc = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
			}
			get {
				return this._WildDesc;
			}
		}
		
		/// <summary>
		/// Returns a shallow copy. Every field is a number or a string, so changing the copy leaves
		/// the cached row that GetData returns untouched.
		/// </summary>
		public virtual ItemData Clone()
		{
			return this.MemberwiseClone() as ItemData;
		}
	}
}
