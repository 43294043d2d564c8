using System;

namespace Water
{
	/// <summary>
	/// A property of one EPropertyType whose value CalcBasePropCB computes; the value is cached
	/// until a state it depends on changes.
	/// </summary>
	public class WaterPropertyBaseProp<T> : WaterPropertyBase
	{
		public EPropertyType type;
		public Func<WaterPropertyBaseProp<T>, T> CalcBasePropCB;
		private T value;

		public WaterPropertyBaseProp(EPropertyType type)
		{
			this.type = type;
		}

		public T GetValue()
		{
			if (IsDirty)
			{
				IsDirty = false;
				value = CalcBasePropCB != null ? CalcBasePropCB(this) : default(T);
			}
			return value;
		}
	}
}
