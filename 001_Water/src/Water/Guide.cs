namespace Water
{
	/// <summary>
	/// The new-player guide. UIManager asks it after each view opens whether a guide step is active.
	/// </summary>
	public class Guide
	{
		/// <summary>
		/// True while a guide step is running; no guide step is started in this build.
		/// </summary>
		public static bool CheckIsAnyGuideActive()
		{
			return false;
		}

		/// <summary>
		/// Tells the guide that the click it waits for (by operation id) was made; with no guide step
		/// running, there is nothing to finish.
		/// </summary>
		public static void FinishClickOperation(int operationId)
		{
		}
	}
}
