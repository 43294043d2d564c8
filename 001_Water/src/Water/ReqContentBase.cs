using System.Collections.Generic;

namespace Water
{
	/// <summary>
	/// Something an action needs: ReqNum of id, against what the role owns (OwnNum).
	/// </summary>
	public class ReqContentBase
	{
		public int id;
		public long ReqNum;

		public ReqContentBase(int id_, long reqNum_)
		{
			id = id_;
			ReqNum = reqNum_;
		}

		public virtual long OwnNum
		{
			get { return 0; }
		}

		public virtual bool isMeetTheNeed
		{
			get { return OwnNum >= ReqNum; }
		}

		public virtual string Name
		{
			get { return string.Empty; }
		}

		public virtual int Color
		{
			get { return 0; }
		}

		public virtual string IconPath
		{
			get { return string.Empty; }
		}

		public virtual string Desc
		{
			get { return string.Empty; }
		}

		public string NameWithColor
		{
			get { return WaterGameConst.GetColorTextStrByColorInt(Name, Color); }
		}

		/// <summary>
		/// "owned/required", red while the need is not met.
		/// </summary>
		public string ReqStr
		{
			get { return WaterGameConst.ChangeTextColor(TextColorType.red, OwnNum + "/" + ReqNum, !isMeetTheNeed); }
		}

		public virtual IList<ItemGetWayBase> getWays(int max_)
		{
			return new List<ItemGetWayBase>();
		}

		/// <summary>
		/// The view that tells where to get what is missing.
		/// </summary>
		public virtual UIType GetWayUIType()
		{
			return UIType.HowGetItemUI;
		}

		public void ShowGetWayView()
		{
			SingletonFactory<UIManager>.Instance.OpenUI(GetWayUIType(), this);
		}
	}
}
