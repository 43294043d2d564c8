/*
 * Stores per-monster configuration, such as display text, appearance and sound asset names, combat
 * stats, skills and talents, with one object per Monster_Id. A static cache holds the rows. In CSV
 * mode it is filled from config/Monster; after linkLuaConfig it is filled from the named Lua
 * config. Load fills the cache in bulk. GetData returns cached rows and, in Lua mode, asks Lua for
 * ids it has not seen, recording ids Lua lacks so they are not requested twice. linkLuaConfig
 * resets the cache, the loaded flag and the miss list together.
 */
using System.Collections.Generic;
using System;
using GameBase.Util;
using LuaInterface;

namespace Water.Config {
	public class MonsterData
	{
		/// <summary>
		/// Ids Lua answered with null since the last link; only GetData adds to it and only
		/// linkLuaConfig clears it.
		/// </summary>
		private static List<uint> _emptyDatas;

		/// <summary>
		/// Null while the CSV file is the source; set by linkLuaConfig to the config name handed to
		/// Lua.
		/// </summary>
		private static string _luaConfigName;
		/// <summary>
		/// True once Load has merged the full Lua table; lazy fetches in GetData leave it false.
		/// </summary>
		private static bool loadedFromLua = false;

		[CSVElement("i_Id")]
		public int Id;
		
		/// <summary>
		/// Key column: CSV parsing, Load and GetData all index the cache by this value, not by Id.
		/// </summary>
		[CSVElement("k_Monster_Id")]
		public uint Monster_Id;
		
		private string _Name;
		/// <summary>
		/// Setting a non-empty text key stores the Name of the matching TextData entry; null or
		/// empty stores string.Empty.
		/// </summary>
		[CSVElement("Text_t_Name")]
		public string Name {
			get { return _Name; }
			set { _Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}
		
		[CSVElement("i_Color")]
		public int Color;
		
		[CSVElement("i_Job")]
		public int Job;
		
		[CSVElement("i_Sex")]
		public int Sex;
		
		[CSVElement("i_Race")]
		public int Race;
		
		[CSVElement("i_Level")]
		public int Level;
		
		[CSVElement("i_monster_type")]
		public int monster_type;
		
		[CSVElement("i_MSType")]
		public int MSType;
		
		[CSVElement("i_Dis_Head")]
		public int Dis_Head;
		
		/// <summary>
		/// Kept as a raw string in both CSV and Lua loading, unlike the int columns around it.
		/// </summary>
		[CSVElement("s_show_ratio")]
		public string show_ratio;
		
		private string _Describe;
		/// <summary>
		/// Translated through TextData like Name; an empty cell yields string.Empty.
		/// </summary>
		[CSVElement("Text_t_Describe")]
		public string Describe {
			get { return _Describe; }
			set { _Describe = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name; }
		}
		
		[CSVElement("i_Radius")]
		public int Radius;
		
		[CSVElement("i_Weight")]
		public int Weight;
		
		[CSVElement("i_OffsetAngle")]
		public int OffsetAngle;
		
		[CSVElement("i_Scaling")]
		public int Scaling;
		
		[CSVElement("i_roll")]
		public int roll;
		
		[CSVElement("i_ScaleChange")]
		public int ScaleChange;
		
		[CSVElement("i_ChangeId")]
		public int ChangeId;
		
		/// <summary>
		/// Icon, Portrait, ModelId, UIModelId, Snd and the two sound columns below are plain string
		/// columns, stored exactly as read with no text lookup.
		/// </summary>
		[CSVElement("s_Icon")]
		public string Icon;
		
		[CSVElement("s_Portrait")]
		public string Portrait;
		
		[CSVElement("s_ModelId")]
		public string ModelId;
		
		[CSVElement("s_UIModelId")]
		public string UIModelId;
		
		[CSVElement("s_Snd")]
		public string Snd;
		
		[CSVElement("i_Size")]
		public int Size;
		
		[CSVElement("i_Distance")]
		public int Distance;
		
		[CSVElement("i_Can_Repel")]
		public int Can_Repel;
		
		[CSVElement("i_Can_Floating")]
		public int Can_Floating;
		
		[CSVElement("i_ShadowX")]
		public int ShadowX;
		
		[CSVElement("i_ShadowZ")]
		public int ShadowZ;
		
		[CSVElement("i_PanelScale")]
		public int PanelScale;
		
		[CSVElement("i_TravelScale")]
		public int TravelScale;
		
		[CSVElement("s_AppearSound")]
		public string AppearSound;
		
		[CSVElement("s_DeadSound")]
		public string DeadSound;
		
		[CSVElement("i_NotAttacked")]
		public int NotAttacked;
		
		[CSVElement("i_ViewDis")]
		public int ViewDis;
		
		[CSVElement("i_Att")]
		public int Att;
		
		[CSVElement("i_PDef")]
		public int PDef;
		
		[CSVElement("i_MDef")]
		public int MDef;
		
		[CSVElement("i_Hp")]
		public int Hp;
		
		[CSVElement("i_Hit")]
		public int Hit;
		
		[CSVElement("i_Miss")]
		public int Miss;
		
		[CSVElement("i_Cri")]
		public int Cri;
		
		[CSVElement("i_CriDmg")]
		public int CriDmg;
		
		[CSVElement("i_AntiCri")]
		public int AntiCri;
		
		[CSVElement("i_GuardD")]
		public int GuardD;
		
		[CSVElement("i_Base_Speed")]
		public int Base_Speed;
		
		[CSVElement("i_Base_AttSpeed")]
		public int Base_AttSpeed;
		
		[CSVElement("i_AntiPush")]
		public int AntiPush;
		
		[CSVElement("i_dmgP")]
		public int dmgP;
		
		[CSVElement("i_antiDmgP")]
		public int antiDmgP;
		
		/// <summary>
		/// CommonSkillBT, CommonSkill, RoundSkill1 and RoundSkill2 are strings, but RoundSkill3 is
		/// an int column, and GetDataFromLua reads each with the matching typed getter.
		/// </summary>
		[CSVElement("s_CommonSkillBT")]
		public string CommonSkillBT;
		
		[CSVElement("s_CommonSkill")]
		public string CommonSkill;
		
		[CSVElement("s_RoundSkill1")]
		public string RoundSkill1;
		
		[CSVElement("s_RoundSkill2")]
		public string RoundSkill2;
		
		[CSVElement("i_RoundSkill3")]
		public int RoundSkill3;
		
		[CSVElement("i_MagWeaponSkill")]
		public int MagWeaponSkill;
		
		[CSVElement("i_Talent1")]
		public int Talent1;
		
		[CSVElement("i_Talent2")]
		public int Talent2;
		
		[CSVElement("i_Talent3")]
		public int Talent3;
		
		[CSVElement("i_Talent4")]
		public int Talent4;
		
		[CSVElement("i_ContentGroup")]
		public int ContentGroup;
		
		/// <summary>
		/// Any call, including one with null to go back to CSV, empties the cache, so previously
		/// fetched monsters are loaded again from the new source.
		/// </summary>
		public static void linkLuaConfig ( string luaConfigName_ ) {
			_luaConfigName = luaConfigName_;
			
			_dataDic = null;
			
			loadedFromLua = false;
			
			_emptyDatas = null;
		}

		/// <summary>
		/// Name and Describe are written to their backing fields, so Lua strings are stored as they
		/// are and never go through the TextData lookup. Every other field is read by its own name
		/// with the getter for its type.
		/// </summary>
		private static MonsterData GetDataFromLua(LuaTable t_) {
			MonsterData _tmpData = new MonsterData();
			_tmpData.Id = t_.getIntSelfField("Id");
			_tmpData.Monster_Id = t_.getUIntSelfField("Monster_Id");
			_tmpData._Name = t_.getStringSelfField("Name");
			_tmpData.Color = t_.getIntSelfField("Color");
			_tmpData.Job = t_.getIntSelfField("Job");
			_tmpData.Sex = t_.getIntSelfField("Sex");
			_tmpData.Race = t_.getIntSelfField("Race");
			_tmpData.Level = t_.getIntSelfField("Level");
			_tmpData.monster_type = t_.getIntSelfField("monster_type");
			_tmpData.MSType = t_.getIntSelfField("MSType");
			_tmpData.Dis_Head = t_.getIntSelfField("Dis_Head");
			_tmpData.show_ratio = t_.getStringSelfField("show_ratio");
			_tmpData._Describe = t_.getStringSelfField("Describe");
			_tmpData.Radius = t_.getIntSelfField("Radius");
			_tmpData.Weight = t_.getIntSelfField("Weight");
			_tmpData.OffsetAngle = t_.getIntSelfField("OffsetAngle");
			_tmpData.Scaling = t_.getIntSelfField("Scaling");
			_tmpData.roll = t_.getIntSelfField("roll");
			_tmpData.ScaleChange = t_.getIntSelfField("ScaleChange");
			_tmpData.ChangeId = t_.getIntSelfField("ChangeId");
			_tmpData.Icon = t_.getStringSelfField("Icon");
			_tmpData.Portrait = t_.getStringSelfField("Portrait");
			_tmpData.ModelId = t_.getStringSelfField("ModelId");
			_tmpData.UIModelId = t_.getStringSelfField("UIModelId");
			_tmpData.Snd = t_.getStringSelfField("Snd");
			_tmpData.Size = t_.getIntSelfField("Size");
			_tmpData.Distance = t_.getIntSelfField("Distance");
			_tmpData.Can_Repel = t_.getIntSelfField("Can_Repel");
			_tmpData.Can_Floating = t_.getIntSelfField("Can_Floating");
			_tmpData.ShadowX = t_.getIntSelfField("ShadowX");
			_tmpData.ShadowZ = t_.getIntSelfField("ShadowZ");
			_tmpData.PanelScale = t_.getIntSelfField("PanelScale");
			_tmpData.TravelScale = t_.getIntSelfField("TravelScale");
			_tmpData.AppearSound = t_.getStringSelfField("AppearSound");
			_tmpData.DeadSound = t_.getStringSelfField("DeadSound");
			_tmpData.NotAttacked = t_.getIntSelfField("NotAttacked");
			_tmpData.ViewDis = t_.getIntSelfField("ViewDis");
			_tmpData.Att = t_.getIntSelfField("Att");
			_tmpData.PDef = t_.getIntSelfField("PDef");
			_tmpData.MDef = t_.getIntSelfField("MDef");
			_tmpData.Hp = t_.getIntSelfField("Hp");
			_tmpData.Hit = t_.getIntSelfField("Hit");
			_tmpData.Miss = t_.getIntSelfField("Miss");
			_tmpData.Cri = t_.getIntSelfField("Cri");
			_tmpData.CriDmg = t_.getIntSelfField("CriDmg");
			_tmpData.AntiCri = t_.getIntSelfField("AntiCri");
			_tmpData.GuardD = t_.getIntSelfField("GuardD");
			_tmpData.Base_Speed = t_.getIntSelfField("Base_Speed");
			_tmpData.Base_AttSpeed = t_.getIntSelfField("Base_AttSpeed");
			_tmpData.AntiPush = t_.getIntSelfField("AntiPush");
			_tmpData.dmgP = t_.getIntSelfField("dmgP");
			_tmpData.antiDmgP = t_.getIntSelfField("antiDmgP");
			_tmpData.CommonSkillBT = t_.getStringSelfField("CommonSkillBT");
			_tmpData.CommonSkill = t_.getStringSelfField("CommonSkill");
			_tmpData.RoundSkill1 = t_.getStringSelfField("RoundSkill1");
			_tmpData.RoundSkill2 = t_.getStringSelfField("RoundSkill2");
			_tmpData.RoundSkill3 = t_.getIntSelfField("RoundSkill3");
			_tmpData.MagWeaponSkill = t_.getIntSelfField("MagWeaponSkill");
			_tmpData.Talent1 = t_.getIntSelfField("Talent1");
			_tmpData.Talent2 = t_.getIntSelfField("Talent2");
			_tmpData.Talent3 = t_.getIntSelfField("Talent3");
			_tmpData.Talent4 = t_.getIntSelfField("Talent4");
			_tmpData.ContentGroup = t_.getIntSelfField("ContentGroup");
			return _tmpData;
		}

		/// <summary>
		/// CSV mode parses config/Monster only while the cache is null and returns the same
		/// dictionary after that. Lua mode reads the whole table once per link into the current
		/// dictionary, so rows GetData fetched earlier stay unless a table row has the same
		/// Monster_Id, and among duplicate ids the last row read wins.
		/// </summary>
		public static Dictionary<uint, MonsterData> Load() {
			if(_luaConfigName==null) {
				if(_dataDic==null) {
					_dataDic = CSVUtil.Parse<uint, MonsterData>("config/Monster", "k_Monster_Id");
				}
			}else {
				if(!loadedFromLua) {
					if(_dataDic==null) {
						_dataDic = new Dictionary<uint, MonsterData>();
					}
					object _retVal = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName);
					if(_retVal!=null) {
						LuaTable _table = _retVal as LuaTable;
						foreach(LuaTable _tmpTable in _table.ListValues) {
							MonsterData _tmpTmpData = GetDataFromLua(_tmpTable);
							_dataDic[_tmpTmpData.Monster_Id] = _tmpTmpData;
						}
					}
					// Set even when Lua returned null, so a failed table read is not retried until
					// linkLuaConfig is called.
					loadedFromLua = true;
				}
			}
			return _dataDic;
		}
		
		/// <summary>
		/// Builds from content_ only when no cache exists yet; after CSV, Lua or an earlier call
		/// has built one, the argument is ignored.
		/// </summary>
		public static Dictionary<uint, MonsterData> LoadFromContent(string content_) {
			if(_dataDic==null) {
				_dataDic = CSVUtil.ParseContent<uint, MonsterData>(content_, "k_Monster_Id");
			}
			return _dataDic;
		}
		
		/// <summary>
		/// In Lua mode the first call creates an empty dictionary instead of reading the full
		/// table, so rows arrive one by one. A cache hit is checked before the miss list, so an id
		/// recorded as missing and later added by Load is still returned.
		/// </summary>
		public static MonsterData GetData(uint key) {
			if(_dataDic == null) {
				// Without a Lua config, the first lookup loads the CSV.
				_dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, MonsterData>();
			}
			if(_dataDic.ContainsKey(key)) {
				return _dataDic[key];
			} else {
				// This list is only ever filled in Lua mode, so in CSV mode it is null and an
				// unknown id falls through to return null.
				if(_emptyDatas != null && _emptyDatas.Contains(key)) {
					return null;
				}
				
				if(_luaConfigName != null) {
					// The id is cast to int before going to Lua, so values above int.MaxValue wrap
					// to negatives; for example, 4294967295 is sent as -1.
					object _retVal = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName, (int)key);
					if(_retVal!=null) {
						LuaTable _table = _retVal as LuaTable;
						MonsterData _tmpData = GetDataFromLua(_table);
						// Cached under the Monster_Id read from the returned row, which is the
						// value later lookups compare with.
						_dataDic[_tmpData.Monster_Id] = _tmpData;
						return _tmpData;
					}else {
						if(_emptyDatas == null) {
							_emptyDatas = new List<uint>();
						}
						// Recording the id here makes later lookups return null without another
						// Lua call until the next link.
						_emptyDatas.Add(key);
					}
				}
				
			}
			return null;
		}

		/// <summary>
		/// Static cache shared by every method here; null means it must be rebuilt on the next
		/// Load, LoadFromContent or GetData call.
		/// </summary>
		private static Dictionary<uint, MonsterData>  _dataDic = null;  

		/// <summary>
		/// Shallow copy. The fields are ints, a uint and strings, so changing the copy's fields
		/// does not alter the cached monster.
		/// </summary>
		public virtual MonsterData Clone()
		{
			return MemberwiseClone() as MonsterData;
		}
	}

}
