/*
 * Holds one row of effect configuration plus a static cache of rows keyed by id, filled from the
 * CSV asset "config/Effect" or, after linkLuaConfig names a table, from the gameConfig Lua
 * functions. Load reads a whole source, LoadFromContent parses supplied CSV text, and GetData
 * looks up one key, loading lazily on first use. In Lua mode GetData fetches missing rows one at a
 * time and remembers keys Lua had no entry for, so repeated misses skip the Lua call.
 */
using System;
using System.Collections.Generic;

using GameBase.Util;

namespace Water.Config
{
	public class EffectData
	{
		
		[CSVElement("k_id")]
		public uint id;
		
		[CSVElement("s_AnimationName")]
		public string AnimationName;
		
		[CSVElement("i_Range")]
		public int Range;
		
		[CSVElement("i_IsGroup")]
		public int IsGroup;
		
		[CSVElement("i_LookAtReceiver")]
		public int LookAtReceiver;
		
		[CSVElement("i_SpanTimeBalckScreen")]
		public int SpanTimeBalckScreen;
		
		[CSVElement("i_ShakeDelayTime")]
		public int ShakeDelayTime;
		
		[CSVElement("i_DelayTimeReleaseEff")]
		public int DelayTimeReleaseEff;
		
		[CSVElement("i_SpanTimeReleaseEff")]
		public int SpanTimeReleaseEff;
		
		[CSVElement("i_DelayTimeHitReceiver")]
		public int DelayTimeHitReceiver;
		
		[CSVElement("i_SpanTimeChantEffect")]
		public int SpanTimeChantEffect;
		
		[CSVElement("i_ChantEffectRes")]
		public int ChantEffectRes;
		
		[CSVElement("i_ChantDummy")]
		public int ChantDummy;
		
		[CSVElement("i_ReleaseEffectRes")]
		public int ReleaseEffectRes;
		
		[CSVElement("i_ReleaseDummy")]
		public int ReleaseDummy;
		
		[CSVElement("i_HitEffectRes")]
		public int HitEffectRes;
		
		[CSVElement("i_skillsound_delay")]
		public int skillsound_delay;
		
		[CSVElement("i_skillsound")]
		public int skillsound;
		
		[CSVElement("i_hitsound")]
		public int hitsound;

		/// <summary>
		/// Keys Lua returned no entry for; each check is a linear scan of this List, and only
		/// linkLuaConfig clears it.
		/// </summary>
		private static List<uint> _emptyDatas;
		private static string _luaConfigName;
		/// <summary>
		/// Once set, later Load calls in Lua mode return the cache without asking Lua for the whole
		/// table again.
		/// </summary>
		private static bool loadedFromLua;

		private static Dictionary<uint, EffectData> _dataDic = null;

		/// <summary>
		/// Passing null switches back to CSV mode; clearing the cache, flag and miss list makes the
		/// next Load or GetData reread the newly chosen source.
		/// </summary>
		public static void linkLuaConfig(string luaConfigName_)
		{
			_luaConfigName=luaConfigName_;
			_dataDic=null;
			loadedFromLua=false;
			_emptyDatas=null;
		}
		
		private static EffectData GetDataFromLua(LuaInterface.LuaTable t_){
			return new EffectData()
			{
				id=t_.getUIntSelfField("id"),
				AnimationName=t_.getStringSelfField("AnimationName"),
				Range=t_.getIntSelfField("Range"),
				IsGroup=t_.getIntSelfField("IsGroup"),
				LookAtReceiver=t_.getIntSelfField("LookAtReceiver"),
				SpanTimeBalckScreen=t_.getIntSelfField("SpanTimeBalckScreen"),
				ShakeDelayTime=t_.getIntSelfField("ShakeDelayTime"),
				DelayTimeReleaseEff=t_.getIntSelfField("DelayTimeReleaseEff"),
				SpanTimeReleaseEff=t_.getIntSelfField("SpanTimeReleaseEff"),
				DelayTimeHitReceiver=t_.getIntSelfField("DelayTimeHitReceiver"),
				SpanTimeChantEffect=t_.getIntSelfField("SpanTimeChantEffect"),
				ChantEffectRes=t_.getIntSelfField("ChantEffectRes"),
				ChantDummy=t_.getIntSelfField("ChantDummy"),
				ReleaseEffectRes=t_.getIntSelfField("ReleaseEffectRes"),
				ReleaseDummy=t_.getIntSelfField("ReleaseDummy"),
				HitEffectRes=t_.getIntSelfField("HitEffectRes"),
					skillsound_delay=t_.getIntSelfField("skillsound_delay"),
					skillsound=t_.getIntSelfField("skillsound"),
					hitsound=t_.getIntSelfField("hitsound"),	
			};
		}

		public static Dictionary<uint, EffectData> Load()
		{
			if(_luaConfigName==null){
				if(_dataDic == null)
				{
					_dataDic=CSVUtil.Parse<uint, EffectData>("config/Effect", "k_id");
				}
			}else if(!loadedFromLua)
			{
				if(_dataDic==null)
				{
					_dataDic=new Dictionary<uint, EffectData>();
				}
				// loadedFromLua is set below even when this returns null, so a missing table is
				// not retried until linkLuaConfig runs again.
				object _luaReturn=LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable",_luaConfigName); 
				if(_luaReturn!=null){
					LuaInterface.LuaTable tabledatas=_luaReturn as LuaInterface.LuaTable;						
					foreach(LuaInterface.LuaTable t in tabledatas.ListValues)
					{
						EffectData newEntry=GetDataFromLua(t);
						// Indexer rather than Add: a row GetData already fetched, or a later row
						// with the same id, replaces the earlier one without throwing.
						_dataDic[newEntry.id]=newEntry;										
					}				
				}			
				loadedFromLua=true;
			}
			return _dataDic;
		}
		
		/// <summary>
		/// Parses only while nothing is cached; if Load or GetData already filled the cache,
		/// content_ is ignored and the existing dictionary is returned.
		/// </summary>
		public static Dictionary<uint, EffectData> LoadFromContent(string content_)
		{
			if(_dataDic == null)
			{
				_dataDic=CSVUtil.ParseContent<uint, EffectData>(content_, "k_id");
			}
			return _dataDic;
		}
		
		public static EffectData GetData(uint key)
		{
			// Without a linked script config, the first lookup loads the CSV.
			if(_dataDic == null)
			{
				// In Lua mode the empty dictionary leaves loadedFromLua false, so a later Load
				// still pulls the whole table into it.
				_dataDic=_luaConfigName == null ? Load() : new Dictionary<uint,EffectData>();
			}
			if(_dataDic.ContainsKey(key))
			{
				return _dataDic[key];
			}else{
				if(_emptyDatas!=null && _emptyDatas.Contains(key)){
					return null;
				}
				if(_luaConfigName!=null){
					// The uint key is cast to int; in an unchecked context a key above
					// int.MaxValue wraps negative, e.g. 4294967295 becomes -1.
					object _luaReturn=LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry",_luaConfigName,(int)key); 
					if(_luaReturn!=null){
						LuaInterface.LuaTable tabledatas=_luaReturn as LuaInterface.LuaTable;					
						EffectData _item=GetDataFromLua(tabledatas);
						// Stored under the id the returned entry carries, so the next GetData(key)
						// hits the cache only if that id equals key.
						_dataDic[_item.id]=_item;
						return _item;	
					}
				        if(_emptyDatas == null)
				        {
				            _emptyDatas = new List<uint>();
				        }
				        _emptyDatas.Add(key);
				}
			}
			return null;
		}

		public virtual EffectData Clone()
		{
			return this.MemberwiseClone() as EffectData;
		}

	}
}
