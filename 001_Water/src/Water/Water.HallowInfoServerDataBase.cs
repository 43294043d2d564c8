using Protocol.S2C;
using Water.Config;

namespace Water
{
	/// <summary>
	/// A hallow: its table row and its levels.
	/// </summary>
	public class HallowInfoServerDataBase
	{
		public HallowsData config;
		public bool IsEquiped;

		public virtual int Up_Lv
		{
			get { return 0; }
		}

		public virtual int Adv_Lv
		{
			get { return 0; }
		}

		public virtual void UpdateBySrvData(SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO info)
		{
		}
	}
}
