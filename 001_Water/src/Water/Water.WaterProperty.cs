using System;

namespace Water
{
	/// <summary>
	/// A value that CalcCB computes; the value is cached until a state it depends on changes.
	/// </summary>
	public class WaterProperty<T> : WaterPropertyBase
	{
		public Func<WaterProperty<T>, T> CalcCB;
		private T value;

		public WaterProperty(Func<WaterProperty<T>, T> calc)
		{
			CalcCB = calc;
		}

		public T GetValue()
		{
			if (IsDirty)
			{
				IsDirty = false;
				value = CalcCB != null ? CalcCB(this) : default(T);
			}
			return value;
		}
	}
}
