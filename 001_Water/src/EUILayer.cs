/// <summary>
/// The UI layers a view can open on. UIManager.GetParentLayer maps each to its LayerControl canvas;
/// NoLayer, the default of UIType, and Select fall back to the panel layer.
/// </summary>
public enum EUILayer
{
	NoLayer,
	MainUI,
	PanelMax,
	HoverView,
	NoticePop,
	AlertTips,
	Dialog,
	MessageBox,
	NewHand,
	FloatingWord,
	DebugCanvas,
	SystemCanvas,
	Loading,
	Select,
	TIPS
}
