using Water.Config;

namespace Water
{
	/// <summary>
	/// One portrait (look) of a hero: the hero and which of its portraits, the original or the
	/// advanced one. The hero row's PortraitId lists the portraits' model names by '|', in that
	/// order; a hero without them shows its UI model.
	/// </summary>
	public class PortaitVO
	{
		public uint heroId;
		public HeroPortraitActiveKind kind;

		public PortaitVO(uint heroId_, HeroPortraitActiveKind kind_)
		{
			heroId = heroId_;
			kind = kind_;
		}

		public string ModelName
		{
			get { return GetPortraitModelName(HeroData.GetData(heroId), (int)kind); }
		}

		/// <summary>
		/// The model of a hero's portrait at an index, or its UI model when it has no such portrait.
		/// </summary>
		public static string GetPortraitModelName(HeroData data_, int portraitIdx_)
		{
			if (data_ == null)
			{
				return string.Empty;
			}
			if (!string.IsNullOrEmpty(data_.PortraitId))
			{
				string[] portraits = data_.PortraitId.Split('|');
				if (portraitIdx_ >= 0 && portraitIdx_ < portraits.Length && portraits[portraitIdx_].Length > 0)
				{
					return portraits[portraitIdx_];
				}
			}
			return string.IsNullOrEmpty(data_.UIModelId) ? UIAssetPath.GetUIShowModelName(data_.ModelId) : data_.UIModelId;
		}
	}
}
