/*
 * Holds the path of the current language file and a lookup from text id to translated text. The
 * constructor is private and sets the language to the Chinese CSV path, and changing Language only
 * stores the new path.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Water
{
    public class Localization
    {
        private string _language;
        private Dictionary<string, string> _languageDic = new Dictionary<string, string>();

        public const string CHINESE = "Localization/Chinese.csv";

        public const string ENGLISH = "Localization/English.csv";

        private Localization()
        {
            Language = CHINESE;
        }

        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }

        private void ParseCSV(string str)
        {
        }

        /// <summary>
        /// 获取本地化的文字
        /// </summary>
        public string GetText(string id)
        {
            // Uses the dictionary indexer, so an id that is not present throws
            // KeyNotFoundException.
            return _languageDic[id];
        }
    }
}
