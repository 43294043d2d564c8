namespace Water
{
	/// <summary>The jump box (ConfirmUI): the message box, whose OK tells the opener to jump to its panel.</summary>
	public class JumpPanelPopView : NoticePopBaseWinCom
	{
	}
}
