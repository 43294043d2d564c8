/*
 * Shows the icon, colour and piece mark through the base showItem first, then the count, which is
 * switched on again on every call; the card frame is hidden for any entry that is not a card item.
 */
using TMPro;
using UnityEngine.UI;

namespace Water
{
	/// <summary>
	/// A RewardIcon that also shows the entry's count, and the card frame for a hero card piece.
	/// </summary>
	public class RewardIconWithNum : RewardIcon
	{
		public TextMeshProUGUI num_txt;
		public UIImageMultipleSprites kapai_img;

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			num_txt = find<TextMeshProUGUI>("num_txt");
			kapai_img = find<UIImageMultipleSprites>("kapai_img");
		}

		public override void showItem(RewardContentBase rcb_, bool isAsync_ = true)
		{
			base.showItem(rcb_, isAsync_);
			SetNum(rcb_.num);
			ShowNumTxt(true);
			RewardItem item = rcb_ as RewardItem;
			bool isCard = item != null && item.IsCard;
			if (kapai_img != null)
			{
				kapai_img.Visible(isCard);
				// The frame's colour is set only while it is shown, so a hidden frame keeps the
				// colour of its last card.
				if (isCard)
				{
					kapai_img.applySprite(rcb_.Color);
				}
			}
		}

		public void SetNum(long num_)
		{
			if (num_txt != null)
			{
				num_txt.text = num_.ToString();
			}
		}

		public void ShowNumTxt(bool show_)
		{
			if (num_txt != null)
			{
				num_txt.Visible(show_);
			}
		}
	}
}
