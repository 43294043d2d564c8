using UnityEngine;
using UnityEngine.SceneManagement;

namespace Water
{
	/// <summary>
	/// A scene shown beside the game's own objects, one at a time (nowScene). Showing one loads its scene file
	/// additively and finds its root object; destroying it destroys the root.
	/// </summary>
	public class BaseScene
	{
		public static BaseScene nowScene;

		public string cameraName = "Main Camera";
		public string rootName = "Root";

		protected string _sceneName;
		protected GameObject _root;

		public BaseScene(string sceneName_)
		{
			_sceneName = sceneName_;
		}

		public string sceneName
		{
			get { return _sceneName; }
		}

		/// <summary>The scene file that is loaded.</summary>
		public virtual string ResSceneName
		{
			get { return _sceneName; }
		}

		/// <summary>Whether the loading view shows while it loads.</summary>
		public virtual bool IsShowLoad
		{
			get { return true; }
		}

		public static void ShowSceneName(string sceneName_)
		{
			ShowSceneBySceneInstance(new BaseScene(sceneName_));
		}

		/// <summary>Destroys the scene shown now, then loads and shows scene_.</summary>
		public static void ShowSceneBySceneInstance(BaseScene scene_)
		{
			DestoryNowScene();
			nowScene = scene_;
			SceneManager.LoadScene(scene_.ResSceneName, LoadSceneMode.Additive);
			scene_.InitScene(scene_.cameraName, scene_.rootName);
		}

		public static void DestoryNowScene()
		{
			if (nowScene != null)
			{
				nowScene.DestroyScene();
				nowScene = null;
			}
		}

		public static void ChangeNowSceneActive(bool active_)
		{
			if (nowScene != null)
			{
				nowScene.ChangeRootActice(active_);
			}
		}

		public virtual void InitScene(string cameraName_, string rootName_)
		{
			cameraName = cameraName_;
			rootName = rootName_;
			_root = GameObject.Find(rootName_);
		}

		/// <summary>What the scene does on a request from the scripts; a plain scene does nothing.</summary>
		public virtual void DoAction(object param_)
		{
		}

		public virtual void DestroyScene()
		{
			if (_root != null)
			{
				Object.Destroy(_root);
			}
			_root = null;
		}

		public void ChangeRootActice(bool active_)
		{
			if (_root != null)
			{
				_root.SetActive(active_);
			}
		}
	}
}
