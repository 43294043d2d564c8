namespace Water
{
	/// <summary>
	/// The main city: a scene of its own beside BaseScene.nowScene, shown, hidden and destroyed by GameSceneSwitcher.
	/// </summary>
	public class MainCity : BaseScene
	{
		public static MainCity Instance { get; private set; }

		private bool _isLoaded;

		public MainCity() : base("MainCity")
		{
		}

		public bool Get_IsMainCityLoaded
		{
			get { return _isLoaded; }
		}

		public static void ShowMainCity()
		{
			if (Instance == null)
			{
				Instance = new MainCity();
				UnityEngine.SceneManagement.SceneManager.LoadScene(Instance.ResSceneName, UnityEngine.SceneManagement.LoadSceneMode.Additive);
				Instance.InitScene(Instance.cameraName, Instance.rootName);
				Instance._isLoaded = true;
			}
			Instance.ChangeRootActice(true);
		}

		/// <summary>Shows (true) or hides (false) the city's objects.</summary>
		public static void HideMainCity(bool active_)
		{
			if (Instance != null)
			{
				Instance.ChangeRootActice(active_);
			}
		}

		public static void DestroyMainCity()
		{
			if (Instance != null)
			{
				Instance.DestroyScene();
				Instance._isLoaded = false;
				Instance = null;
			}
		}
	}
}
