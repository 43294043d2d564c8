using TMPro;
using UnityEngine.UI;

namespace Water
{
	/// <summary>
	/// The message box (ConfirmUI): shows its PopWinVO's text with an OK button, and a Cancel button when
	/// the VO asks for OKCancle or JumpPanel. The answer closes it and goes back to the opener's callbacks with the VO
	/// (VoHandleBackType set). A layout without these children (missing art) shows nothing.
	/// </summary>
	public class NoticePopBaseWinCom : BaseView
	{
		private PopWinVO vo;
		private TextMeshProUGUI content_txt;
		private Button ok_btn;
		private Button cancel_btn;

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			vo = param_ as PopWinVO;
			content_txt = getUIComponent<TextMeshProUGUI>("content_txt");
			ok_btn = getUIComponent<Button>("ok_btn");
			cancel_btn = getUIComponent<Button>("cancel_btn");
			if (content_txt != null) content_txt.text = vo.VoShowStr;
			if (ok_btn != null)
			{
				ok_btn.onClick.RemoveAllListeners();
				ok_btn.onClick.AddListener(() => answer(PopWinHandleBackType.OK));
			}
			if (cancel_btn != null)
			{
				cancel_btn.gameObject.SetActive(vo.VoShowType != PopWinShowType.Sure);
				cancel_btn.onClick.RemoveAllListeners();
				cancel_btn.onClick.AddListener(() => answer(PopWinHandleBackType.Cancle));
			}
		}

		private void answer(PopWinHandleBackType back_)
		{
			PopWinVO answered = vo;
			answered.VoHandleBackType = back_;
			Exit(UIHandleType.ExitDestory, true);
			if (answered.DefaultPopWinTypeCB != null) answered.DefaultPopWinTypeCB(answered);
			if (answered.CustomBack != null) answered.CustomBack(answered.VoData);
			if (answered.CustomLuaBack != null) answered.CustomLuaBack.Call(answered);
		}
	}
}
