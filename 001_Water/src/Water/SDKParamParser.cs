/*
 * Parses and rebuilds parameter strings made of key=value pairs joined by '|'. Between parsing and
 * rebuilding, the pairs sit in a string dictionary that can be read and changed.
 */
using System.Text;
using System.Collections.Generic;

namespace Water
{
    public class SDKParamParser
    {
        /// <param name="strParam_">"a=1|b=2|c=3"</param>
        public SDKParamParser(string strParam_)
        {
            // Each piece is kept only if it splits into exactly two parts, so "a=1|b|c=x=y" keeps
            // only a. An empty input yields no entries, and a repeated key keeps its last value.
            string[] pairs = strParam_.Split('|');
            for (int i = 0; i < pairs.Length; ++i)
            {
                string[] keyValue = pairs[i].Split('=');
                if (keyValue.Length == 2)
                {
                    _params[keyValue[0]] = keyValue[1];
                }
            }
        }

        public SDKParamParser()
        {
        }

        public string getValue(string key_)
        {
            string value_ = null;
            // Returns null when the key is absent.
            _params.TryGetValue(key_, out value_);
            return value_;
        }

        public void setValue(string key_, string value_)
        {
            _params[key_] = value_;
        }

        /// <summary>
        /// Joins the pairs in dictionary enumeration order, which need not match the input order.
        /// Keys and values are written unescaped.
        /// </summary>
        public string toString()
        {
            StringBuilder sb = new StringBuilder();
            var s = _params.GetEnumerator();
            while (s.MoveNext())
            {
                if (sb.Length > 0)
                {
                    sb.Append("|");
                }
                sb.Append(s.Current.Key);
                sb.Append("=");
                sb.Append(s.Current.Value);
            }
            return sb.ToString();
        }

        Dictionary<string, string> _params = new Dictionary<string, string>();
    }
}
