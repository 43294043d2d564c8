using GameBase.Util;

namespace Water.Config
{
	/// <summary>
	/// A talisman row; CoatServerData.InitCoats matches TalismanAdvData.AdvId against its key.
	/// </summary>
	public class TalismanData
	{
		[CSVElement("k_Talisman_Id")]
		public uint Talisman_Id;
	}
}
