namespace Water
{
	/// <summary>
	/// A slot of a team, holding one hero.
	/// </summary>
	public class BaseSlotServerData : BaseServerData
	{
		public int index;
		public Team team;
		public int uid;
		public HeroServerData heroData;

		public BaseSlotServerData()
		{
		}

		public BaseSlotServerData(int index)
		{
			this.index = index;
		}

		/// <summary>
		/// The hero id of the slot's hero, 0 when empty.
		/// </summary>
		public int Id
		{
			get { return heroData != null ? heroData.id : 0; }
		}

		public bool IsSlotInline
		{
			get { return heroData != null; }
		}

		public virtual void SetTeamSlotData(int index, int uid)
		{
			this.index = index;
			this.uid = uid;
		}
	}
}
