/*
 * Display styles are numbered from None at 0 up to ShowVipNotice at 5.
 */
namespace Water
{
	public enum ErrorMsgShowType
	{
		None = 0,
		ShowFloating,
		ShowSureWin,
		ShowYesOrNo,
		ShowYesOrNoJumpTo,
		ShowVipNotice
	}
}
