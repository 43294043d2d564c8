using TMPro;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// One property row: its name, its value now and, unless at the maximum, an arrow and its next
	/// value. The parts are the children name_txt, cur_txt, arrow_img and next_txt.
	/// </summary>
	public class PropItemUI : UIBaseComponent
	{
		public void setPropNum<T>(string propName_, T cur_, T next_, bool isMax_)
		{
			setText("name_txt", propName_);
			setText("cur_txt", cur_.ToString());
			setText("next_txt", isMax_ ? string.Empty : next_.ToString());
			Transform arrow = transform.Find("arrow_img");
			if (arrow != null)
			{
				arrow.Visible(!isMax_);
			}
		}

		private void setText(string name_, string text_)
		{
			Transform t = transform.Find(name_);
			TextMeshProUGUI txt = t != null ? t.GetComponent<TextMeshProUGUI>() : null;
			if (txt != null)
			{
				txt.text = text_;
			}
		}
	}
}
