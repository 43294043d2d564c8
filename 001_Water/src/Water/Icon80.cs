using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Water
{
	/// <summary>
	/// The 80-pixel item icon: its picture, quality colour, stars, upgrade label, level, count and
	/// the piece, card, select, enable and close marks. InitUIView finds the parts under the icon by
	/// the names of the fields below; a part the prefab lacks stays null and is left alone.
	/// </summary>
	public class Icon80 : UIBaseComponent
	{
		public Image back_img;
		public Image icon_img;
		public Image piece_img;
		public TextMeshProUGUI num_txt;
		public Transform quality_panel;
		public Transform color_panel;
		public Transform herocolor_img;
		public Transform labelall_panel;
		public Transform label_panel;
		public Image select_img;
		public Image enable_img;
		public Image close_img;
		public Image waikuang_img;
		public Transform click_panel;
		public UIImageMultipleSprites kapai_img;
		public Image bg_lv_img;
		public TextMeshProUGUI lv_txt;
		public StopWatchCom rbSWC;
		public TextMeshProUGUI level_txt;
		public StarBar star_panel;

		/// <summary>The picture asked for last.</summary>
		public string icon_url;

		/// <summary>The picture being loaded; a load that is no longer asked for is dropped.</summary>
		public string load_url;

		/// <summary>Called when close_img is clicked.</summary>
		public UnityAction close_img_OnClick;

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			back_img = find<Image>("back_img");
			icon_img = find<Image>("icon_img");
			piece_img = find<Image>("piece_img");
			num_txt = find<TextMeshProUGUI>("num_txt");
			quality_panel = find<Transform>("quality_panel");
			color_panel = find<Transform>("color_panel");
			herocolor_img = find<Transform>("herocolor_img");
			labelall_panel = find<Transform>("labelall_panel");
			label_panel = find<Transform>("label_panel");
			select_img = find<Image>("select_img");
			enable_img = find<Image>("enable_img");
			close_img = find<Image>("close_img");
			waikuang_img = find<Image>("waikuang_img");
			click_panel = find<Transform>("click_panel");
			kapai_img = find<UIImageMultipleSprites>("kapai_img");
			bg_lv_img = find<Image>("bg_lv_img");
			lv_txt = find<TextMeshProUGUI>("lv_txt");
			rbSWC = find<StopWatchCom>("rbSWC");
			level_txt = find<TextMeshProUGUI>("level_txt");
			Transform stars = find<Transform>("star_panel");
			if (stars != null)
			{
				star_panel = new StarBar();
				star_panel.transform = stars;
			}
			Button closeBtn = close_img != null ? close_img.GetComponent<Button>() : null;
			if (closeBtn != null)
			{
				closeBtn.onClick.AddListener(delegate ()
				{
					if (close_img_OnClick != null)
					{
						close_img_OnClick();
					}
				});
			}
		}

		/// <summary>
		/// Shows the stars of a star level (five per colour series, see StarBar.ShowStar).
		/// </summary>
		public void showStar(int level_)
		{
			if (star_panel != null)
			{
				star_panel.ShowStar(level_);
			}
		}

		/// <summary>
		/// Shows "+upgrade" on the label, or hides the label at 0.
		/// </summary>
		public void showUpLabel(int upgrade_, int color_)
		{
			if (label_panel != null)
			{
				label_panel.Visible(upgrade_ > 0);
			}
			if (level_txt != null)
			{
				level_txt.text = upgrade_ > 0 ? "+" + upgrade_ : string.Empty;
			}
		}

		public void SetColor(int color_)
		{
			SetAndGetColor(color_);
		}

		/// <summary>
		/// Shows the quality effect of a colour: the child of quality_panel at that index.
		/// </summary>
		public void SetEffectColor(int color_)
		{
			if (quality_panel == null)
			{
				return;
			}
			for (int i = 0; i < quality_panel.childCount; i++)
			{
				quality_panel.GetChild(i).Visible(i == color_);
			}
		}

		/// <summary>
		/// Shows the quality frame of a colour (the sprite at that index) and gives the frame back.
		/// </summary>
		public UIImageMultipleSprites SetAndGetColor(int color_)
		{
			UIImageMultipleSprites frame = color_panel != null ? color_panel.GetComponent<UIImageMultipleSprites>() : null;
			if (frame != null)
			{
				frame.applySprite(color_);
			}
			return frame;
		}

		public void SetLevel(int level_)
		{
			if (lv_txt != null)
			{
				lv_txt.text = level_.ToString();
			}
			if (bg_lv_img != null)
			{
				bg_lv_img.Visible(level_ > 0);
			}
		}

		public void SetBottomLevel(int level_)
		{
			if (level_txt != null)
			{
				level_txt.text = level_.ToString();
			}
		}

		public void SetPiece(bool isPiece_)
		{
			if (piece_img != null)
			{
				piece_img.Visible(isPiece_);
			}
		}

		/// <summary>
		/// Shows the card frame in a colour, or hides it.
		/// </summary>
		public void SetCard(bool isCard_, int color_)
		{
			if (kapai_img == null)
			{
				return;
			}
			kapai_img.Visible(isCard_);
			if (isCard_)
			{
				kapai_img.applySprite(color_);
			}
		}

		public void ShowColorMode(bool show_)
		{
			if (color_panel != null)
			{
				color_panel.Visible(show_);
			}
		}

		public void ShowEnable(bool show_)
		{
			if (enable_img != null)
			{
				enable_img.Visible(show_);
			}
		}

		public void LoadIcon_ImgSprite(string url_, bool isAsync_ = true)
		{
			loadIcon(url_, isAsync_, false);
		}

		public void LoadIcon_ImgSpriteGrey(string url_, bool isAsync_ = true)
		{
			loadIcon(url_, isAsync_, true);
		}

		public void InitNumTxt()
		{
			if (num_txt != null)
			{
				num_txt.text = string.Empty;
				num_txt.Visible(false);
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

		/// <summary>
		/// With true, no image of the icon catches pointer events.
		/// </summary>
		public void disableRayCast(bool disable_)
		{
			foreach (Image img in GetComponentsInChildren<Image>(true))
			{
				img.raycastTarget = !disable_;
			}
		}

		public bool scriptVisible(bool visible_)
		{
			visible = visible_;
			return visible;
		}

		public GameObject GetClickPanel()
		{
			return click_panel != null ? click_panel.gameObject : null;
		}

		private void loadIcon(string url_, bool isAsync_, bool isGrey_)
		{
			icon_url = url_;
			load_url = url_;
			GameSpriteCache.getSprite(url_, delegate (Sprite sprite_)
			{
				if (load_url != url_ || icon_img == null)
				{
					return;
				}
				icon_img.sprite = sprite_;
				UIEffectUtil.SetGriphicsGrey(icon_img, isGrey_);
			}, gameObject, isAsync_);
		}

		private T find<T>(string name_) where T : Component
		{
			return getUIComponent<T>(name_);
		}

	}
}
