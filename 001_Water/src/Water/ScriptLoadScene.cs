using LuaInterface;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Water
{
	/// <summary>
	/// A scene whose behaviour is written in Lua: loading it gives its script object (found by name, or made) to
	/// the Lua constructor with the parameter.
	/// </summary>
	public class ScriptLoadScene
	{
		private static ScriptLoadScene _instance;
		public static ScriptLoadScene Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ScriptLoadScene();
				}
				return _instance;
			}
		}

		private GameObject _scriptGO;

		public void loadScene(string scenePath_, string scriptGOName_, LuaFunction luaCtor_, object param_, bool isShowWaitLoad_)
		{
			destroyScene();
			SceneManager.LoadScene(scenePath_, LoadSceneMode.Additive);
			_scriptGO = GameObject.Find(scriptGOName_);
			if (_scriptGO == null)
			{
				_scriptGO = new GameObject(scriptGOName_);
			}
			if (luaCtor_ != null)
			{
				luaCtor_.Call(_scriptGO, param_);
			}
		}

		public void destroyScene()
		{
			if (_scriptGO != null)
			{
				Object.Destroy(_scriptGO);
			}
			_scriptGO = null;
		}
	}
}
