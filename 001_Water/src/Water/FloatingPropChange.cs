using System.Collections.Generic;

namespace Water
{
	/// <summary>
	/// Property values before and after a change, by property type, to float what changed.
	/// </summary>
	public class FloatingPropChange
	{
		protected Dictionary<int, double> preProps = new Dictionary<int, double>();
		protected Dictionary<int, double> curProps = new Dictionary<int, double>();

		/// <summary>
		/// Whether any property differs between before and after.
		/// </summary>
		public bool IsShowPropChange
		{
			get
			{
				foreach (KeyValuePair<int, double> cur in curProps)
				{
					double pre;
					preProps.TryGetValue(cur.Key, out pre);
					if (pre != cur.Value)
					{
						return true;
					}
				}
				return false;
			}
		}
	}
}
