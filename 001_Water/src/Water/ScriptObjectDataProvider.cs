using System.Collections.Generic;
using LuaInterface;

namespace Water
{
	/// <summary>
	/// A DataProvider for Lua whose rows are any values (C# objects or Lua values).
	/// </summary>
	public class ScriptObjectDataProvider : DataProvider<object>
	{
		public List<object> GetLuaList()
		{
			return _list;
		}

		/// <summary>
		/// Puts the values of the Lua sequence rows_ in place of the rows.
		/// </summary>
		public void ReplaceScriptAll(LuaTable rows_, bool keepSelect_)
		{
			ReplaceAll(rows_ != null ? rows_.ListValues : new List<object>(), keepSelect_);
		}
	}
}
