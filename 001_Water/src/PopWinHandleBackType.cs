/// <summary>
/// How the player closed a pop-up window.
/// </summary>
public enum PopWinHandleBackType
{
	None,
	OK,
	Cancle
}
