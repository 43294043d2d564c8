using LuaInterface;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// Hands EasyTouch's touch events to Lua: one Lua function per kind, set and cleared from Lua.
	/// A tap over the UI goes to the UI tap function, any other tap to the simple tap function; a
	/// drag goes to the drag function, and also to the drag-on-object function when it picked an object.
	/// </summary>
	public class ScriptEasyTouch
	{
		private static LuaFunction _simpleTap;
		private static LuaFunction _uiTap;
		private static LuaFunction _drag;
		private static LuaFunction _dragOnObject;
		private static LuaFunction _uiTouchUp;

		static ScriptEasyTouch()
		{
			EasyTouch.On_SimpleTap += onSimpleTap;
			EasyTouch.On_Drag += onDrag;
			EasyTouch.On_UIElementTouchUp += onUITouchUp;
		}

		public static void setEasyTouchSimpleTap(LuaFunction func_)
		{
			_simpleTap = func_;
		}

		public static void setEasyTouchUITap(LuaFunction func_)
		{
			_uiTap = func_;
		}

		public static void clearEasyTouchSimpleTap()
		{
			_simpleTap = null;
			_uiTap = null;
		}

		public static void setEasyTouchDragTap(LuaFunction func_)
		{
			_drag = func_;
		}

		public static void clearEasyTouchDragTab()
		{
			_drag = null;
		}

		public static void setEasyTouchDragOnObject(LuaFunction func_)
		{
			_dragOnObject = func_;
		}

		public static void clearEasyTouchDragOnObject()
		{
			_dragOnObject = null;
		}

		public static void setEasyTouchUITouchUP(LuaFunction func_)
		{
			_uiTouchUp = func_;
		}

		public static void clearEasyTouchUITouchUP()
		{
			_uiTouchUp = null;
		}

		/// <summary>
		/// The camera EasyTouch picks through first.
		/// </summary>
		public static Camera GetCurrentCamera()
		{
			return EasyTouch.GetCamera(0);
		}

		private static void onSimpleTap(Gesture gesture_)
		{
			call(gesture_.isOverGui ? _uiTap : _simpleTap, gesture_);
		}

		private static void onDrag(Gesture gesture_)
		{
			call(_drag, gesture_);
			if (gesture_.pickedObject != null)
			{
				call(_dragOnObject, gesture_);
			}
		}

		private static void onUITouchUp(Gesture gesture_)
		{
			call(_uiTouchUp, gesture_);
		}

		private static void call(LuaFunction func_, Gesture gesture_)
		{
			if (func_ != null)
			{
				func_.Call(gesture_);
			}
		}
	}
}
