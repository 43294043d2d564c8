using Water.Config;

namespace Water
{
	/// <summary>
	/// A property that grows with level: its value is the base plus grow for each level.
	/// </summary>
	public class GrowPropVO : PropVO
	{
		public float grow;
		public int lv;

		public GrowPropVO(PropConfigData prop, float num, float grow, int lv) : base(prop, num)
		{
			this.grow = grow;
			this.lv = lv;
		}

		public override float PropValue
		{
			get { return value + grow * lv; }
		}
	}
}
