/*
 * Turns CSV text into a dictionary of typed records. ReadRows splits the text into rows of cells.
 * ParseContent then matches each header cell to a public instance field or property whose
 * CSVElementAttribute key equals it. Convert turns every cell into that member's type. Parse only
 * adds loading the text from Resources before handing it to ParseContent.
 */
namespace GameBase.Util
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Text;
    using UnityEngine;

    /// <summary>
    /// Reads config tables from CSV: the header row holds the CSVElement keys, each further row is
    /// one record, keyed by the cell of the key column. The SYMBOL_ separators split lists kept
    /// inside a cell.
    /// </summary>
    public static class CSVUtil
    {
        /// <summary>
        /// Kept as char arrays so they can be passed straight to string.Split.
        /// </summary>
        public static readonly char[] SYMBOL_FIRST = { ';' };
        public static readonly char[] SYMBOL_SECOND = { ':' };
        public static readonly char[] SYMBOL_FOURTH = { '|' };
        public static readonly char[] SYMBOL_FIFTH = { '&' };
        public static readonly char[] SYMBOL_EIGHTH = { '#' };
        public static readonly char[] SYMBOL_LINE = { '_' };

        /// <summary>
        /// Parses the text asset at a Resources path such as "config/Item". A missing asset gives an
        /// empty table.
        /// </summary>
        public static Dictionary<TKey, TValue> Parse<TKey, TValue>(string path, string keyColumn) where TValue : new()
        {
            // Resources.Load gives null both when nothing is at the path and when the asset there
            // is not a TextAsset.
            TextAsset asset = Resources.Load<TextAsset>(path);
            if (asset == null)
            {
                // Said once for all tables by the start (Main), not once per table.
                return new Dictionary<TKey, TValue>();
            }
            return ParseContent<TKey, TValue>(asset.text, keyColumn);
        }

        public static Dictionary<TKey, TValue> ParseContent<TKey, TValue>(string content, string keyColumn) where TValue : new()
        {
            var result = new Dictionary<TKey, TValue>();
            List<List<string>> rows = ReadRows(content);
            if (rows.Count == 0)
            {
                return result;
            }

            // Row 0 is always the header, so it never becomes a record.
            List<string> header = rows[0];
            // Indexed by column: a header cell with no matching member stays null, and its cells
            // are never written.
            var members = new MemberInfo[header.Count];
            foreach (MemberInfo member in typeof(TValue).GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                var element = member.GetCustomAttribute<CSVElementAttribute>();
                // IndexOf is an exact, case-sensitive match and returns the first column, so a
                // duplicated header key binds only its first column. If two members carry the same
                // key, the one GetMembers returns last takes the column.
                int column = element == null ? -1 : header.IndexOf(element.key);
                if (column >= 0)
                {
                    members[column] = member;
                }
            }
            // The key column needs no member of its own; the key is converted from the raw cell.
            int keyIndex = header.IndexOf(keyColumn);
            if (keyIndex < 0)
            {
                throw new ArgumentException("CSVUtil: no key column " + keyColumn);
            }

            for (int r = 1; r < rows.Count; r++)
            {
                List<string> cells = rows[r];
                // A row shorter than the key column, or with an empty key cell, is dropped whole.
                if (keyIndex >= cells.Count || cells[keyIndex].Length == 0)
                {
                    continue;
                }
                var row = new TValue();
                // Cells past the header's width are ignored, and a short row leaves the missing
                // members at whatever TValue's constructor gave them.
                for (int c = 0; c < members.Length && c < cells.Count; c++)
                {
                    var field = members[c] as FieldInfo;
                    if (field != null)
                    {
                        field.SetValue(row, Convert(cells[c], field.FieldType));
                    }
                    else if (members[c] is PropertyInfo property)
                    {
                        property.SetValue(row, Convert(cells[c], property.PropertyType));
                    }
                }
                // A repeated key overwrites the earlier row. For example, header "id,name" with
                // row "3,Sword", keyColumn "id" and TKey int gives result[3] with name "Sword". A
                // key that does not convert makes ChangeType throw.
                result[(TKey)Convert(cells[keyIndex], typeof(TKey))] = row;
            }
            return result;
        }

        /// <summary>
        /// An empty cell gives the type's default; a string stays raw.
        /// </summary>
        private static object Convert(string cell, Type type)
        {
            // Checked before the empty test, so an empty string cell stays "" rather than becoming
            // null.
            if (type == typeof(string))
            {
                return cell;
            }
            if (cell.Length == 0)
            {
                // For a value type this is its zero value, such as 0 for int or false for bool.
                return Activator.CreateInstance(type);
            }
            // Invariant culture makes "1.5" parse as 1.5 whatever the device's locale is.
            return System.Convert.ChangeType(cell, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Comma separated; a quoted cell may hold commas, line breaks and doubled quotes. Blank
        /// lines are skipped.
        /// </summary>
        private static List<List<string>> ReadRows(string content)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var cell = new StringBuilder();
            bool quoted = false;
            // Runs one step past the end with a made-up '\n', so a last line without a newline
            // still gets flushed as a row.
            for (int i = 0; i <= content.Length; i++)
            {
                char ch = i < content.Length ? content[i] : '\n';
                if (quoted)
                {
                    if (ch != '"' || i == content.Length)
                    {
                        cell.Append(ch);
                    }
                    else if (i + 1 < content.Length && content[i + 1] == '"')
                    {
                        cell.Append('"');
                        i++;
                    }
                    else
                    {
                        // A lone quote ends quoted mode. Any text after it is still appended to
                        // the same cell.
                        quoted = false;
                    }
                }
                else if (ch == '"')
                {
                    // A quote opens quoted mode anywhere, even in the middle of a cell.
                    quoted = true;
                }
                else if (ch == ',')
                {
                    row.Add(cell.ToString());
                    cell.Length = 0;
                }
                else if (ch == '\n')
                {
                    row.Add(cell.ToString());
                    cell.Length = 0;
                    // A line that gives exactly one empty cell is blank and is dropped. A line
                    // holding only "," gives two cells and is kept.
                    if (row.Count > 1 || row[0].Length > 0)
                    {
                        rows.Add(row);
                    }
                    row = new List<string>();
                }
                else if (ch != '\r')
                {
                    cell.Append(ch);
                }
            }
            return rows;
        }
    }
}
