using System;
using Water.Config;

namespace Water
{
	/// <summary>
	/// One property and its value, as shown in the UI.
	/// </summary>
	public class PropVO : IComparable<PropVO>
	{
		public PropConfigData _prop;
		protected float value;

		public PropVO(PropConfigData prop, float value)
		{
			_prop = prop;
			this.value = value;
		}

		public PropVO(int propId, float value) : this(PropConfigData.GetData((uint)propId), value)
		{
		}

		public EPropertyType propType
		{
			get { return (EPropertyType)_prop.Id; }
		}

		public int propTypeId
		{
			get { return (int)_prop.Id; }
		}

		public PropValueType propValueType
		{
			get { return (PropValueType)_prop.Vaule_Type; }
		}

		public PropViewType propViewType
		{
			get { return (PropViewType)_prop.ViewType; }
		}

		public virtual float PropValue
		{
			get { return value; }
		}

		public string PropName
		{
			get { return _prop.Name; }
		}

		/// <summary>
		/// A point value as a whole number; a thousandth ratio as a percent (25 gives "2.5%"), the
		/// sign left off when showPercent is false.
		/// </summary>
		public string GetFinalPropValue(bool showPercent = true)
		{
			if (propValueType == PropValueType.ThousandRatio)
			{
				string s = (PropValue / 10f).ToString("0.##");
				return showPercent ? s + "%" : s;
			}
			return ((long)PropValue).ToString();
		}

		public int CompareTo(PropVO other)
		{
			return _prop.Order.CompareTo(other._prop.Order);
		}
	}
}
