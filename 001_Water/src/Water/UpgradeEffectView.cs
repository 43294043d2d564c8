using System;

namespace Water
{
	/// <summary>
	/// The "upgraded" effect: the opener hands an Action&lt;UpgradeEffectView&gt; as the view's data and
	/// fills the icon, level, background colour, big picture and up to four before/after stat rows.
	/// The prefab's parts are not in this build, so the view keeps what it is given.
	/// </summary>
	public class UpgradeEffectView : BaseView
	{
		/// <summary>
		/// One stat row: before, after, the stat's name, and whether the row shows.
		/// </summary>
		public class PropRow
		{
			public int before;
			public int after;
			public string name;
			public bool show;
		}

		public PlayMakerFSM playmake;
		public string icon;
		public int level;
		public int backGround;
		public string bigIcon;
		public PropRow[] props = new PropRow[4];

		public override void InitUIView(object param_)
		{
			base.InitUIView(param_);
			if (playmake == null) playmake = gameObject.GetComponent<PlayMakerFSM>() ?? gameObject.AddComponent<PlayMakerFSM>();
			Action<UpgradeEffectView> fill = param_ as Action<UpgradeEffectView>;
			if (fill != null) fill(this);
		}

		public void SetIcon(string url_)
		{
			icon = url_;
		}

		public void SetLevel(int level_)
		{
			level = level_;
		}

		public void SetBackGround(int color_)
		{
			backGround = color_;
		}

		/// <summary>
		/// The big picture; the two flags are kept by the FSM's variables in the game.
		/// </summary>
		public void SetBigIcon(string url_, bool isAsync_, bool show_)
		{
			bigIcon = show_ ? url_ : null;
		}

		public void SetProps1(int before_, int after_, string name_, bool show_) { setProp(0, before_, after_, name_, show_); }
		public void SetProps2(int before_, int after_, string name_, bool show_) { setProp(1, before_, after_, name_, show_); }
		public void SetProps3(int before_, int after_, string name_, bool show_) { setProp(2, before_, after_, name_, show_); }
		public void SetProps4(int before_, int after_, string name_, bool show_) { setProp(3, before_, after_, name_, show_); }

		private void setProp(int idx_, int before_, int after_, string name_, bool show_)
		{
			props[idx_] = new PropRow { before = before_, after = after_, name = name_, show = show_ };
		}
	}
}
