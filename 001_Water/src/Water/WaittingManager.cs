namespace Water
{
	public class WaittingManager
	{
		/// <summary>
		/// Ends every wait for the server: the wait-for-server view is hidden.
		/// </summary>
		public static void RemoveAll()
		{
			var view = UIManager.Instance.WaitForServerUIView;
			if (view)
			{
				view.visible = false;
			}
		}
	}
}
