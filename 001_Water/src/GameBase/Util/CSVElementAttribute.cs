/*
 * Marks a field or property, at most once, with a string key for its CSV element.
 */
namespace GameBase.Util
{
    using System;

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property,
        AllowMultiple = false)]
    public class CSVElementAttribute : Attribute
    {
        public CSVElementAttribute(string key)
        {
            this.key = key;
        }

        public string key { get; set; }
    }

}
