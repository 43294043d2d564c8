/*
 * Holds Photo config rows keyed by Id in a static cache shared by all callers, read either from
 * the config/Photo CSV or, after linkLuaConfig, from the Lua gameConfig tables. Load returns the
 * whole cache, either parsing the CSV once or pulling the full Lua table once. GetData returns one
 * row; in Lua mode it fetches that row on demand and records misses in _emptyDatas. The Name
 * column goes through a setter that replaces a text key with the text TextData holds for it, while
 * rows built from Lua write the backing field directly.
 */
namespace Water.Config
{
    using GameBase.Util;
    using LuaInterface;
    using System;
    using System.Collections.Generic;

    public class PhotoData
    {
        /// <summary>
        /// Keys that Lua reported as absent. They are checked before any new Lua call and reset
        /// only by linkLuaConfig; Load does not clear them.
        /// </summary>
        private static List<uint> _emptyDatas;
        private static Dictionary<uint, PhotoData> _dataDic = null;
        [CSVElement("k_Id")]
        public uint Id;
        [CSVElement("i_Type")]
        public int Type;
        [CSVElement("i_Class")]
        public int Class;
        [CSVElement("s_icon")]
        public string icon;
        /// <summary>
        /// Backing field for Name; it holds resolved text, not the key read from the CSV column.
        /// </summary>
        private string _Name;
        /// <summary>
        /// Mem1 through Mem25 map one-to-one to columns i_Mem1 through i_Mem25 and to Lua fields
        /// Mem1 through Mem25, with no conversion.
        /// </summary>
        [CSVElement("i_Mem1")]
        public int Mem1;
        [CSVElement("i_Mem2")]
        public int Mem2;
        [CSVElement("i_Mem3")]
        public int Mem3;
        [CSVElement("i_Mem4")]
        public int Mem4;
        [CSVElement("i_Mem5")]
        public int Mem5;
        [CSVElement("i_Mem6")]
        public int Mem6;
        [CSVElement("i_Mem7")]
        public int Mem7;
        [CSVElement("i_Mem8")]
        public int Mem8;
        [CSVElement("i_Mem9")]
        public int Mem9;
        [CSVElement("i_Mem10")]
        public int Mem10;
        [CSVElement("i_Mem11")]
        public int Mem11;
        [CSVElement("i_Mem12")]
        public int Mem12;
        [CSVElement("i_Mem13")]
        public int Mem13;
        [CSVElement("i_Mem14")]
        public int Mem14;
        [CSVElement("i_Mem15")]
        public int Mem15;
        [CSVElement("i_Mem16")]
        public int Mem16;
        [CSVElement("i_Mem17")]
        public int Mem17;
        [CSVElement("i_Mem18")]
        public int Mem18;
        [CSVElement("i_Mem19")]
        public int Mem19;
        [CSVElement("i_Mem20")]
        public int Mem20;
        [CSVElement("i_Mem21")]
        public int Mem21;
        [CSVElement("i_Mem22")]
        public int Mem22;
        [CSVElement("i_Mem23")]
        public int Mem23;
        [CSVElement("i_Mem24")]
        public int Mem24;
        [CSVElement("i_Mem25")]
        public int Mem25;
        [CSVElement("i_Sort")]
        public int Sort;
        private static string _luaConfigName;
        /// <summary>
        /// True after Load has made its one full-table Lua call; linkLuaConfig is the only way back
        /// to false.
        /// </summary>
        private static bool loadedFromLua;

        /// <summary>
        /// Rebinds the class to a Lua config name and forgets every cached row and recorded miss. A
        /// null name sends the next Load back to the CSV file.
        /// </summary>
        public static void linkLuaConfig(string luaConfigName_)
        {
            _luaConfigName = luaConfigName_;
            _dataDic = null;
            loadedFromLua = false;
            _emptyDatas = null;
        }

        /// <summary>
        /// Copies each Lua field, named like the C# member without the CSV type prefix, into a new
        /// row. Name goes straight into _Name, so Lua rows skip the TextData lookup that CSV rows
        /// get through the Name setter.
        /// </summary>
        private static PhotoData GetDataFromLua(LuaTable t_)
        {
            PhotoData data = new PhotoData();
            data.Id = t_.getUIntSelfField("Id");
            data.Type = t_.getIntSelfField("Type");
            data.Class = t_.getIntSelfField("Class");
            data.icon = t_.getStringSelfField("icon");
            data._Name = t_.getStringSelfField("Name");
            data.Mem1 = t_.getIntSelfField("Mem1");
            data.Mem2 = t_.getIntSelfField("Mem2");
            data.Mem3 = t_.getIntSelfField("Mem3");
            data.Mem4 = t_.getIntSelfField("Mem4");
            data.Mem5 = t_.getIntSelfField("Mem5");
            data.Mem6 = t_.getIntSelfField("Mem6");
            data.Mem7 = t_.getIntSelfField("Mem7");
            data.Mem8 = t_.getIntSelfField("Mem8");
            data.Mem9 = t_.getIntSelfField("Mem9");
            data.Mem10 = t_.getIntSelfField("Mem10");
            data.Mem11 = t_.getIntSelfField("Mem11");
            data.Mem12 = t_.getIntSelfField("Mem12");
            data.Mem13 = t_.getIntSelfField("Mem13");
            data.Mem14 = t_.getIntSelfField("Mem14");
            data.Mem15 = t_.getIntSelfField("Mem15");
            data.Mem16 = t_.getIntSelfField("Mem16");
            data.Mem17 = t_.getIntSelfField("Mem17");
            data.Mem18 = t_.getIntSelfField("Mem18");
            data.Mem19 = t_.getIntSelfField("Mem19");
            data.Mem20 = t_.getIntSelfField("Mem20");
            data.Mem21 = t_.getIntSelfField("Mem21");
            data.Mem22 = t_.getIntSelfField("Mem22");
            data.Mem23 = t_.getIntSelfField("Mem23");
            data.Mem24 = t_.getIntSelfField("Mem24");
            data.Mem25 = t_.getIntSelfField("Mem25");
            data.Sort = t_.getIntSelfField("Sort");
            return data;
        }

        public static Dictionary<uint, PhotoData> Load()
        {
            // In CSV mode the file is parsed only while _dataDic is null.
            if (_luaConfigName == null)
            {
                if (_dataDic == null)
                {
                    _dataDic = CSVUtil.Parse<uint, PhotoData>("config/Photo", "k_Id");
                }
                return _dataDic;
            }
            if (loadedFromLua)
            {
                return _dataDic;
            }
            // Rows cached earlier by GetData survive; table rows with the same Id replace them.
            if (_dataDic == null)
            {
                _dataDic = new Dictionary<uint, PhotoData>();
            }
            // Even when this returns null, loadedFromLua is set below, so Load keeps returning
            // only the per-entry rows cached so far.
            object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String("gameConfig.getConfigTable", _luaConfigName);
            if (obj2 != null)
            {
                LuaTable table = obj2 as LuaTable;
                foreach (LuaTable table2 in table.ListValues)
                {
                    PhotoData data = GetDataFromLua(table2);
                    _dataDic[data.Id] = data;
                }
            }
            loadedFromLua = true;
            return _dataDic;
        }

        public static Dictionary<uint, PhotoData> LoadFromContent(string content_)
        {
            // Content is ignored once _dataDic exists, including what GetData cached.
            if (_dataDic == null)
            {
                _dataDic = CSVUtil.ParseContent<uint, PhotoData>(content_, "k_Id");
            }
            return _dataDic;
        }

        public static PhotoData GetData(uint key)
        {
            if (_dataDic == null)
            {
                // In Lua mode an unset cache becomes an empty dictionary rather than a full Load,
                // so rows arrive one lookup at a time.
                _dataDic = _luaConfigName == null ? Load() : new Dictionary<uint, PhotoData>();
            }
            if (_dataDic.ContainsKey(key))
            {
                return _dataDic[key];
            }
            // Misses are recorded only in Lua mode. In CSV mode an absent key simply returns null
            // on every call.
            if ((_emptyDatas != null) && _emptyDatas.Contains(key))
            {
                return null;
            }
            if (_luaConfigName != null)
            {
                // Unchecked cast: a key such as 4294967295 is sent to Lua as -1.
                object obj2 = LuaScriptMgr.Instance.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", _luaConfigName, (int) key);
                if (obj2 != null)
                {
                    LuaTable t_ = obj2 as LuaTable;
                    PhotoData data = GetDataFromLua(t_);
                    // Cached under the returned row's Id, not under key, so if the two differ the
                    // next lookup for key calls Lua again.
                    _dataDic[data.Id] = data;
                    return data;
                }
                if (_emptyDatas == null)
                {
                    _emptyDatas = new List<uint>();
                }
                _emptyDatas.Add(key);
            }
            return null;
        }
        /// <summary>
        /// The CSV column carries a text key; the setter stores the text TextData has for it, and a
        /// null or empty value becomes string.Empty (a blank cell yields Name == "").
        /// </summary>
        [CSVElement("Text_t_Name")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = string.IsNullOrEmpty(value) ? string.Empty : TextData.GetData(value).Name;
            }
        }

        /// <summary>
        /// Shallow copy; the fields are ints, a uint and strings, so the copy is independent of the
        /// cached row.
        /// </summary>
        public virtual PhotoData Clone()
        {
            return (base.MemberwiseClone() as PhotoData);
        }
    }
}
