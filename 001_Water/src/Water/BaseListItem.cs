using System;

namespace Water
{
	/// <summary>
	/// One item of a BaseList: it shows one row of the list's DataProvider. SetUiData hands it its
	/// row, SetRefreshData shows it, OnSelectHandle shows whether it is selected; SelectItem tells
	/// the list that the item was chosen.
	/// </summary>
	public class BaseListItem : UIBaseComponent
	{
		/// <summary>The item's place in the list as shown.</summary>
		public int displayIdx;

		/// <summary>Which of the list's prefabs the item was made from.</summary>
		public int itemPrefabIdx;

		public BaseList.TypePrefabAndCache typeInfo;

		/// <summary>Called with the item's row when the item is chosen.</summary>
		public Action<object> DataSelectCallBack;

		/// <summary>Answers whether a row is selected.</summary>
		public Func<object, bool> CheckDataIsSelectCallBack;

		protected object _data;

		public object data
		{
			get { return _data; }
		}

		public virtual void SetUiData(object data_)
		{
			_data = data_;
			SetRefreshData();
		}

		/// <summary>
		/// Shows the row the item holds.
		/// </summary>
		public virtual void SetRefreshData()
		{
		}

		public virtual void OnSelectHandle(bool isSelect_)
		{
		}

		public void SelectItem()
		{
			if (DataSelectCallBack != null)
			{
				DataSelectCallBack(_data);
			}
		}

		public override void Dispose()
		{
			_data = null;
			DataSelectCallBack = null;
			CheckDataIsSelectCallBack = null;
			base.Dispose();
		}
	}
}
