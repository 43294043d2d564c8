using LuaInterface;

namespace Water
{
	/// <summary>
	/// An int state held by a Lua table (its "Value" field); Lua marks it dirty when it changes.
	/// </summary>
	public class WaterStateIntLua : WaterStateBase
	{
		private LuaTable table;

		public WaterStateIntLua(LuaTable table)
		{
			this.table = table;
		}

		public int Value
		{
			get { return table == null ? 0 : table.getIntSelfField("Value"); }
		}

		public void Dispose()
		{
			table = null;
		}
	}
}
