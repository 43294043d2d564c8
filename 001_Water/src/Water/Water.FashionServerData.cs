namespace Water
{
	/// <summary>
	/// The fashion dressed on one equipment part of the team leader.
	/// </summary>
	public class FashionServerData : BaseServerData
	{
		public int pos;
		public int fashion_id;

		public FashionServerData(int pos, int fashion_id)
		{
			this.pos = pos;
			this.fashion_id = fashion_id;
		}
	}
}
