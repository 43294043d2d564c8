using UnityEngine;
using UnityEngine.UI;

namespace Water
{
	/// <summary>
	/// The icon of one reward entry: its picture, the frame in its quality colour (mImage, the
	/// icon's own image) and the piece mark. InitUIView finds the parts by the names of the fields;
	/// a part the prefab lacks stays null and is left alone.
	/// </summary>
	public class RewardIcon : UIBaseComponent
	{
		public Image icon_img;
		public Image piece_img;
		public UIImageMultipleSprites mImage;

		/// <summary>The picture being loaded; a load that is no longer asked for is dropped.</summary>
		public string load_url;

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			icon_img = find<Image>("icon_img");
			piece_img = find<Image>("piece_img");
			mImage = GetComponent<UIImageMultipleSprites>();
		}

		/// <summary>
		/// Shows a reward entry: its icon, its colour and, for an item piece, the piece mark.
		/// </summary>
		public virtual void showItem(RewardContentBase rcb_, bool isAsync_ = true)
		{
			LoadIcon_ImgSprite(rcb_.IconPath, isAsync_);
			SetColor(rcb_.Color);
			RewardItem item = rcb_ as RewardItem;
			SetPiece(item != null && WaterGameConst.checkItemIsPiece(item.Config));
		}

		public void SetColor(int color_)
		{
			if (mImage != null)
			{
				mImage.applySprite(color_);
			}
		}

		public void SetPiece(bool isPiece_)
		{
			if (piece_img != null)
			{
				piece_img.Visible(isPiece_);
			}
		}

		public void LoadIcon_ImgSprite(string url_, bool isAsync_ = true)
		{
			load_url = url_;
			GameSpriteCache.getSprite(url_, delegate (Sprite sprite_)
			{
				if (load_url != url_ || icon_img == null)
				{
					return;
				}
				icon_img.sprite = sprite_;
			}, gameObject, isAsync_);
		}

		protected T find<T>(string name_) where T : Component
		{
			return getUIComponent<T>(name_);
		}

	}
}
