/*
 * Static record of the current and previous game scene that sequences scene changes. The old
 * scene's teardown runs before the new scene's setup, and then the quick-equip module and event
 * listeners are told of the switch. Battle gets neither teardown nor setup here.
 */
using System;
using Game;
using UnityEngine.SceneManagement;
using GameBase.AssetLoad;
using LuaInterface;

namespace Water
{
	/// <summary>
	/// 游戏场景切换者 跟game.scene中的sceneswitcher类相对应
	/// </summary>
	public class GameSceneSwitcher
	{
		public static GameScene curScene { get { return _curScene; } }
		public static GameScene lastScene { get { return _lastScene; } }

		private static GameScene _curScene = GameScene.E_NONE;
		/// <summary>
		/// Holds its default value until the first switch.
		/// </summary>
		private static GameScene _lastScene;

		/// <summary>
		/// Tears down the current scene, then records and shows the new one. Requesting the current
		/// scene does nothing. The first switch to E_NONE is also ignored, since that is the
		/// start value.
		/// </summary>
		public static void changeScene(GameScene scene_, string scenePath_ = "", string scriptGOName_ = "",LuaFunction luaCtor_ = null, object param_ = null, bool isShowWaitLoad = true)
		{
			if (scene_ == _curScene) return;

            // The teardown is chosen by the scene being left.
            if( _curScene == GameScene.E_MAINCITY )
            {
                MainCity.DestroyMainCity();
            }
            else if( _curScene == GameScene.E_BATTLE )
            {}
            else if( _curScene == GameScene.E_TRAVEL || _curScene == GameScene.E_NIUDAN)
            {
                BaseScene.DestoryNowScene();
            }
            else if (_curScene == GameScene.E_SCRIPT)
            {
                ScriptLoadScene.Instance.destroyScene();
            }

			// Both fields are updated before setup, so code run by the new scene's setup already
			// sees the new curScene.
			_lastScene = _curScene;
			_curScene = scene_;

            if( _curScene == GameScene.E_MAINCITY )
            {
                MainCity.ShowMainCity();
            }
            else if( _curScene == GameScene.E_BATTLE )
            {}
            else if( _curScene == GameScene.E_TRAVEL )
            {
                BaseScene.ShowSceneBySceneInstance(new TravelScene(scenePath_));
            }
            else if (_curScene == GameScene.E_NIUDAN)
            {
                BaseScene.ShowSceneBySceneInstance(new NiudanScene());
            }
            else if (_curScene == GameScene.E_SCRIPT)
            {
                ScriptLoadScene.Instance.loadScene(scenePath_, scriptGOName_, luaCtor_, param_, isShowWaitLoad);
            }
            else if (_curScene == GameScene.E_NONE)
            {
                // None loads the empty scene, replacing everything loaded.
                SceneManager.LoadScene("EmptyScene",  LoadSceneMode.Single);
            }
            // Skipped when no Role instance exists.
            if( Role.Instance != null )
            {
                Role.Instance.equip.quickEquipModule.OnResponseToChangeScene();
            }

            // Sent once the new scene's setup call has returned.
            SingletonFactory<EventManager>.Instance.DispatchEvent(GameEventNames.GameSwitchOpenSceneEvtName, null);
		}

        public static void ChangeNowSeceneActive(bool active_)
        {
            // Only the main city responds; in other scenes the call does nothing.
            if (_curScene == GameScene.E_MAINCITY)
            {
                MainCity.HideMainCity(active_);
            }
        }
	}
}
