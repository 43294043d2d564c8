namespace Water
{
	public class ArtFontEffectUIView : BaseView
	{
		/// <summary>
		/// Opens the art-font effect of kind_, its view given the kind and args.
		/// </summary>
		public static void OpenAndShowArtFontEffectUIView(EArtFontEffectKind kind_, object[] args = null)
		{
			SingletonFactory<UIManager>.Instance.OpenUI(UIType.ArtFontUI, new object[] { kind_, args });
		}
	}
}
