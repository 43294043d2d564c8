namespace Water
{
	/// <summary>
	/// The game's configuration; Lua reaches it through its wrap.
	/// </summary>
	public class GameConfig
	{
		/// <summary>
		/// Links the table whose CSV is config/&lt;name&gt; (the class Water.Config.&lt;name&gt;Data) to the Lua
		/// config &lt;name&gt;, served by main.lua's gameConfig.getConfigTable and getConfigEntry.
		/// </summary>
		public static void linkLuaConfig(string name)
		{
			System.Type table = typeof(GameConfig).Assembly.GetType("Water.Config." + name + "Data");
			System.Reflection.MethodInfo link = table == null ? null : table.GetMethod("linkLuaConfig", new[] { typeof(string) });
			if (link == null)
			{
				UnityEngine.Debug.LogError("GameConfig: no config table " + name);
				return;
			}
			link.Invoke(null, new object[] { name });
		}
	}
}
