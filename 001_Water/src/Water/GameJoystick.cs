/*
 * Static holder of the on-screen joystick. Both create methods instantiate the
 * EasyTouchControlsCanvas prefab into JoyStickParentGob, anchor its GameJoystick child
 * bottom-left, load the thumb sprite and attach an event handle. The async method reports
 * completion through a yieldable JoystickCreateOp. Views registered in _hideJoystickViews hide the
 * joystick while any of them is active, and checkHideJoystick applies that rule again after each
 * change and each creation.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace Water
{
	/// <summary>
	/// 游戏摇杆
	/// </summary>
	public class GameJoystick
	{
		public static GameObject JoyStickParentGob;

		public const string JoyStickStart = "GameJoystick.JoyStickStart";
		public const string JoyStickStop = "GameJoystick.JoyStickStop";

        public static void addHideJoystickView(BaseView view_)
        {
            // Duplicates are ignored, so a single remove unregisters a view.
            if( !_hideJoystickViews.Contains(view_) )
            {
                _hideJoystickViews.Add( view_ );
            }
            checkHideJoystick();
        }

        public static void removeHideJoystickView( BaseView view_ )
        {
            // Removing a view that was never added only triggers the recheck.
            _hideJoystickViews.Remove(view_);
            checkHideJoystick();
        }

        private static void checkHideJoystick()
        {
            bool isActiveGob = false;
            // Walks backward so RemoveAt does not skip entries. Destroyed views fail Unity's bool
            // check and are dropped.
            for( int i = _hideJoystickViews.Count-1; i >= 0; --i )
            {
                var view = _hideJoystickViews[i];
                if( !view )
                {
                    _hideJoystickViews.RemoveAt(i);
                    continue;
                }
                // activeSelf reads the view's own flag, not its parents'.
                if( view.gameObject.activeSelf )
                    isActiveGob = true;
            }
            // The joystick is shown again only when no registered view is active. Before any
            // joystick exists, nothing changes until creation calls this.
            if( isActiveGob )
            {
                if( JoyStickParentGob != null && JoyStickParentGob.activeSelf )
                    JoyStickParentGob.SetActive(false);
            }
            else
            {
                if( JoyStickParentGob != null )
                    JoyStickParentGob.SetActive( true );
            }
        }

		/// <summary>
        /// 创建摇杆
        /// </summary>
        public static CustomETCJoyStick createJoystick(bool blockOnVisible = true, bool loadImageAsync = true)
		{
			// The prefab loads synchronously. Only the thumb sprite may arrive later, loaded with
			// JoyStickParentGob as owner.
			var joystickPrefab = SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.Load<GameObject>("controls/EasyTouchControlsCanvas");

            JoyStickParentGob = UnityEngine.Object.Instantiate<GameObject>(joystickPrefab);
            // The prefab must contain a GameJoystick child carrying CustomETCJoyStick.
            var comp = JoyStickParentGob.transform.FindChild("GameJoystick").GetComponent<CustomETCJoyStick>();
            comp.joystickArea = CustomETCJoyStick.JoystickArea.BottomLeft;
            comp.BlockOnVisible = blockOnVisible;

            SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.LoadWithOwner<Sprite>("UI/Sprites/CommonImg_keep/code/caokonggan_button", (sp) =>
            {
                var thumb = comp.thumb.GetComponent<Image>();
                thumb.sprite = sp;
            }, JoyStickParentGob, loadImageAsync);

			var handle = comp.gameObject.AddComponent<JoystickInternalEventHandle>();
			handle.SetWatchJoyStick(comp, true);
            checkHideJoystick();
            return comp;
		}

        public class JoystickCreateOp : CustomYieldInstruction
        {
            /// <summary>
            /// Keeps a coroutine waiting until the load callback sets isFinished; joystick stays
            /// null before then.
            /// </summary>
            public override bool keepWaiting { 
                get { return !isFinished; } 
            }
            public CustomETCJoyStick joystick;
            public bool isFinished;
        }

        public static JoystickCreateOp createJoystickAsync(UnityEngine.GameObject owner_)
        {
            var op = new JoystickCreateOp();
            // The prefab load is owned by owner_, and BlockOnVisible is always false here, unlike
            // the synchronous method's default.
            SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.LoadWithOwner<GameObject>("controls/EasyTouchControlsCanvas", (joystickPrefab) =>
            {
                JoyStickParentGob = UnityEngine.Object.Instantiate<GameObject>(joystickPrefab);
                var comp = JoyStickParentGob.transform.FindChild("GameJoystick").GetComponent<CustomETCJoyStick>();
                comp.joystickArea = CustomETCJoyStick.JoystickArea.BottomLeft;
                comp.BlockOnVisible = false;

                SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.LoadWithOwner<Sprite>("UI/Sprites/CommonImg_keep/code/caokonggan_button", (sp) =>
                {
                    var thumb = comp.thumb.GetComponent<Image>();
                    thumb.sprite = sp;
                }, JoyStickParentGob, true);

                var handle = comp.gameObject.AddComponent<JoystickInternalEventHandle>();
                handle.SetWatchJoyStick(comp, true);
                checkHideJoystick();
                op.joystick = comp;
                op.isFinished = true;

            }, owner_, true);
            return op;
        }

        /// <summary>
        /// Views that hide the joystick while active; destroyed entries may stay here until the
        /// next check.
        /// </summary>
        private static System.Collections.Generic.List<BaseView> _hideJoystickViews = new System.Collections.Generic.List<BaseView>();

		/// <summary>
		/// 释放摇杆
		/// </summary>
		public static void releaseJoystick()
		{
			// Does nothing when no joystick exists. The hide list is kept, so it still applies to
			// the next joystick.
			if (JoyStickParentGob == null) return;
			UnityEngine.Object.Destroy(JoyStickParentGob);
			JoyStickParentGob = null;
		}
	}
}
