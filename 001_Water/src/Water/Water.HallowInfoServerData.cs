using Protocol.S2C;

namespace Water
{
	/// <summary>
	/// A hallow the server sent (SC_HALLOW_INFO_ADD_UPDATE).
	/// </summary>
	public class HallowInfoServerData : HallowInfoServerDataBase
	{
		public SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO SrvData;
		public int SlotIndex;

		public HallowInfoServerData(SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO info)
		{
			UpdateBySrvData(info);
		}

		public int HallowId
		{
			get { return SrvData.hallow_id; }
		}

		public override int Up_Lv
		{
			get { return SrvData.up_lv; }
		}

		public override int Adv_Lv
		{
			get { return SrvData.adv_lv; }
		}

		public override void UpdateBySrvData(SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO info)
		{
			SrvData = info;
		}
	}
}
