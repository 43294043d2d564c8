/*
 * Opens message boxes by wrapping the text, a button layout and a callback in a PopWinVO and
 * handing it to UIManager. C# callers pass an Action<PopWinVO>, while Lua callers use the Script
 * variants with a LuaFunction. Jump boxes open JumpPanelUI, and all other boxes open PopBaseWinUI.
 */
using System;
using LuaInterface;

namespace Water
{
	/// <summary>
	/// Message boxes: each opens its window through UIManager with a PopWinVO.
	/// </summary>
	public static class MessageBoxUtils
	{
		/// <summary>
		/// Shows a Sure box with no callback.
		/// </summary>
		public static void ShowMessgeBox(string str_)
		{
			ShowSureMessgeBox(str_, null);
		}

		public static void ShowSureMessgeBox(string str_, Action<PopWinVO> cb_)
		{
			Show(UIType.PopBaseWinUI, PopWinVO.CreateGenralNotciePopWinVo(str_, PopWinShowType.Sure, cb_));
		}

		public static void ShowOKCancleMessageBox(string str_, Action<PopWinVO> cb_)
		{
			Show(UIType.PopBaseWinUI, PopWinVO.CreateGenralNotciePopWinVo(str_, PopWinShowType.OKCancle, cb_));
		}

		public static void ShowJumpPanelBox(string str_, Action<PopWinVO> cb_)
		{
			Show(UIType.JumpPanelUI, PopWinVO.CreateGenralNotciePopWinVo(str_, PopWinShowType.JumpPanel, cb_));
		}

		public static void ShowScriptOKCancleMessageBox(string str_, LuaFunction luaBack_)
		{
			Show(UIType.PopBaseWinUI, PopWinVO.CreateScriptGenralNotciePopWinVo(str_, PopWinShowType.OKCancle, luaBack_));
		}

		public static void ShowScriptSureMessageBox(string str_, LuaFunction luaBack_)
		{
			Show(UIType.PopBaseWinUI, PopWinVO.CreateScriptGenralNotciePopWinVo(str_, PopWinShowType.Sure, luaBack_));
		}

		public static void ShowScriptJumpPanelBox(string str_, LuaFunction luaBack_)
		{
			Show(UIType.JumpPanelUI, PopWinVO.CreateScriptGenralNotciePopWinVo(str_, PopWinShowType.JumpPanel, luaBack_));
		}

		/// <summary>
		/// Every public method here ends in this call, so a change to it applies to all seven kinds
		/// of box.
		/// </summary>
		private static void Show(UIType type_, PopWinVO vo_)
		{
			SingletonFactory<UIManager>.Instance.OpenUI(type_, vo_);
		}
	}
}
