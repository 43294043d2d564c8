namespace Water
{
	public class ArtFontEffectUIView : BaseView
	{
	}
}
