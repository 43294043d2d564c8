namespace Water
{
	/// <summary>
	/// Whether a game module is open to the player yet. The unlock rules live with the role's state
	/// on the Lua side, so the answer comes from there.
	/// </summary>
	public static class ModuleUnlock
	{
		public static bool IsModuleUnlocked(ModuleId id)
		{
			return LuaScriptMgr.Instance.CallLuaFunction_Bool_Int("water.IsModuleUnlocked", (int)id);
		}
	}
}
