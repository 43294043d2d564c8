namespace Water.Battle
{
	/// <summary>
	/// A property change kept on a soldier while an effect lasts.
	/// </summary>
	public class SoldierEffectData
	{
		public EPropertyType type;
		public float value;
		public bool boolValue;
	}
}
