using GameBase.AssetLoad;
using UnityEngine.UI;

namespace Water
{
	/// <summary>
	/// Greys out UI graphics by giving them the grey materials under UIAssetPath; ungreying gives the
	/// default material back.
	/// </summary>
	public class UIEffectUtil
	{
		public static void SetGriphicGreyHsv(Graphic graphic_, bool setGrey_)
		{
			setMaterial(graphic_, setGrey_, UIAssetPath.UIGreyHSVMaterial);
		}

		public static void SetGriphicsGrey(Graphic graphic_, bool setGrey_)
		{
			setMaterial(graphic_, setGrey_, UIAssetPath.UIGreyMaterial);
		}

		private static void setMaterial(Graphic graphic_, bool setGrey_, string path_)
		{
			if (graphic_ == null)
			{
				return;
			}
			graphic_.material = setGrey_ ? SingletonFactory<AssetManager>.Instance.Load<UnityEngine.Material>(path_) : null;
		}
	}
}
