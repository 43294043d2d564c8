/*
 * Hover view modes run from 0 to 9, and UnShow is the zero default.
 */
namespace Water
{
	public enum HoverViewType
	{
		UnShow = 0,
		MainUIView = 1,
		PanelNormal = 2,
		PanelMax = 3,
		NoEffect = 4,
		OnlyBack = 5,
		OnlyResource = 6,
		OnlyHandleBack = 7,
		OnlyHandleResource = 8,
		MainUI = 9
	}
}
