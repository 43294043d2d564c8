using System.Collections.Generic;

namespace Water
{
	/// <summary>
	/// A team slot's properties before and after a change of its hero's gear.
	/// </summary>
	public class PartnerPropChange : FloatingPropChange, ITeamInfoSnapShot
	{
		public void GetPrePropList(TeamSlotSeverData tssd_)
		{
			Read(tssd_, preProps);
		}

		public void GetCurPropList(TeamSlotSeverData tssd_)
		{
			Read(tssd_, curProps);
		}

		private static void Read(TeamSlotSeverData tssd_, Dictionary<int, double> props_)
		{
			props_.Clear();
			foreach (KeyValuePair<int, WaterPropertyBaseProp<double>> p in tssd_.Props)
			{
				props_[p.Key] = p.Value.GetValue();
			}
		}
	}
}
