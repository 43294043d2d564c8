/*
 * Looks up the ErrorMsgData row for a code, formats its message with any arguments given, and
 * sends it to floating text, a message box, a jump box or the VIP alert view, as the row's Type
 * says. A code with no row still shows its number as floating text.
 */
using System;
using LuaInterface;
using Water.Config;

namespace Water
{
	/// <summary>
	/// Shows the message of an error-message code the way its row's Type (ErrorMsgShowType) says.
	/// </summary>
	public class GameShowNoticeUtil
	{
		public static string GetMsgTxt(int code_, params object[] args_)
		{
			ErrorMsgData data = ErrorMsgData.GetData((uint)code_);
			if (data == null)
			{
				// With no row the code's own digits are the text; code 1203 gives "1203".
				return code_.ToString();
			}
			// string.Format runs only when arguments are given, so braces in a message are kept as
			// they stand otherwise.
			return args_ != null && args_.Length > 0 ? string.Format(data.Msg, args_) : data.Msg;
		}

		public static void ShowMsgByCodeID(int code_, Action<PopWinVO> cb_)
		{
			ShowFormatMsgByCodeID(code_, cb_);
		}

		public static void ShowFormatMsgByCodeID(int code_, Action<PopWinVO> cb_, params object[] args_)
		{
			ErrorMsgData data = ErrorMsgData.GetData((uint)code_);
			string txt = GetMsgTxt(code_, args_);
			// A Type that matches no case shows nothing.
			switch (data == null ? ErrorMsgShowType.ShowFloating : (ErrorMsgShowType)data.Type)
			{
				case ErrorMsgShowType.ShowFloating:
					FloatingMessageUtil.ShowFloatingInformation(txt);
					break;
				case ErrorMsgShowType.ShowSureWin:
					MessageBoxUtils.ShowSureMessgeBox(txt, cb_);
					break;
				case ErrorMsgShowType.ShowYesOrNo:
					MessageBoxUtils.ShowOKCancleMessageBox(txt, cb_);
					break;
				case ErrorMsgShowType.ShowYesOrNoJumpTo:
					MessageBoxUtils.ShowJumpPanelBox(txt, cb_);
					break;
				case ErrorMsgShowType.ShowVipNotice:
					SingletonFactory<UIManager>.Instance.OpenUI(UIType.VipAlertUI, PopWinVO.CreateGenralNotciePopWinVo(txt, PopWinShowType.OKCancle, cb_));
					break;
			}
		}

		/// <summary>
		/// The script form: luaBack_ is the Lua function told how a window was closed, or null.
		/// </summary>
		public static void ShowMsgByCodeIDLua(int code_, object luaBack_, object[] args_)
		{
			LuaFunction f = luaBack_ as LuaFunction;
			// A null or non-function luaBack_ gives no close callback.
			ShowFormatMsgByCodeID(code_, f == null ? null : (Action<PopWinVO>)(vo => f.Call(vo)), args_);
		}
	}
}
