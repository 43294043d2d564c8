// Until issue 10 (game data) brings Water/CoatUIView.cs, Water/CoatTipsView.cs and
// Water/EquipmentsOtherUIView.cs into the build, UIType's entries CoatUI, CoatTipsUI and
// EquipmentsOtherUI name these placeholders. Delete this file when those three files come in.
namespace Water
{
	public class CoatUIView : BaseView
	{
	}

	public class CoatTipsView : BaseTipsView
	{
	}
}
