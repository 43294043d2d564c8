using System.Collections.Generic;
using Water.Config;

namespace Water
{
	/// <summary>
	/// The loading screen: ShowWaitLoad and HideWaitLoad show and hide UIManager's wait-for-load view;
	/// its picture and tip are drawn by Weight from the LoadingPic and LoadingTips configs.
	/// </summary>
	public class WaitingForLoad
	{
		public static WaitingForLoad Instance = new WaitingForLoad();

		private readonly System.Random _random = new System.Random();
		private List<LoadingPicData> _pics;
		private List<LoadingTipsData> _tips;

		/// <summary>
		/// Reads the two configs again.
		/// </summary>
		public void ReloadTips()
		{
			_pics = new List<LoadingPicData>(LoadingPicData.Load().Values);
			_tips = new List<LoadingTipsData>(LoadingTipsData.Load().Values);
		}

		/// <summary>
		/// A picture row, each row as likely as its Weight; null when there is none.
		/// </summary>
		public LoadingPicData RandomOnePic()
		{
			if (_pics == null)
			{
				ReloadTips();
			}
			return pickByWeight(_pics, pic_ => pic_.Weight);
		}

		public LoadingTipsData RandomOneTip()
		{
			if (_tips == null)
			{
				ReloadTips();
			}
			return pickByWeight(_tips, tip_ => tip_.Weight);
		}

		private T pickByWeight<T>(List<T> rows_, System.Func<T, int> weight_) where T : class
		{
			int total = 0;
			foreach (var row in rows_)
			{
				total += System.Math.Max(0, weight_(row));
			}
			if (total <= 0)
			{
				return null;
			}
			int roll = _random.Next(total);
			foreach (var row in rows_)
			{
				roll -= System.Math.Max(0, weight_(row));
				if (roll < 0)
				{
					return row;
				}
			}
			return null;
		}

		public static void ShowWaitLoad()
		{
			setViewVisible(true);
		}

		public static void HideWaitLoad()
		{
			setViewVisible(false);
		}

		private static void setViewVisible(bool visible_)
		{
			var view = UIManager.Instance.WaitForLoadUIView;
			if (view)
			{
				view.visible = visible_;
			}
		}
	}
}
