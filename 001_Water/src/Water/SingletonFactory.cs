using UnityEngine;

namespace Water
{
	/// <summary>
	/// One shared instance per type. A component type is looked up among the live objects first (the
	/// scene's UIManager), and made on a new GameObject when none exists; any other type is
	/// constructed. A destroyed component is replaced on the next access.
	/// </summary>
	public static class SingletonFactory<T> where T : class, new()
	{
		private static T _instance;

		public static T Instance
		{
			get
			{
				var unityObj = _instance as Object;
				if (_instance == null || (unityObj is Object && unityObj == null))
				{
					if (typeof(Component).IsAssignableFrom(typeof(T)))
					{
						_instance = Object.FindObjectOfType(typeof(T)) as T;
						if (_instance == null)
						{
							_instance = new GameObject(typeof(T).Name).AddComponent(typeof(T)) as T;
						}
					}
					else
					{
						_instance = new T();
					}
				}
				return _instance;
			}
		}
	}
}
