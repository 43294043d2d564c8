/// <summary>
/// The buttons a pop-up window shows: one sure button, OK and cancel, or OK that jumps to a panel.
/// </summary>
public enum PopWinShowType
{
	Sure,
	OKCancle,
	JumpPanel
}
