using System.Collections.Generic;
using LuaInterface;

namespace Water
{
	/// <summary>
	/// A DataProvider for Lua: each row is a Lua table.
	/// </summary>
	public class ScriptDataProvider : DataProvider<LuaTable>
	{
		public List<LuaTable> GetLuaList()
		{
			return _list;
		}

		public List<LuaTable> GetLuaTableList()
		{
			return _list;
		}

		/// <summary>
		/// Puts the rows of the Lua sequence rows_ in place of the rows.
		/// </summary>
		public void ReplaceScriptAll(LuaTable rows_, bool keepSelect_)
		{
			var list = new List<LuaTable>();
			if (rows_ != null)
			{
				foreach (object row in rows_.ListValues)
				{
					list.Add(row as LuaTable);
				}
			}
			ReplaceAll(list, keepSelect_);
		}
	}
}
