namespace Water.Battle
{
	/// <summary>A guide tip: its text id, the UI element it points at, and how it shows.</summary>
	public class GuideTipParam
	{
		public int ID;
		public string UIName;
		public bool IsForce;
		public bool ShowArrow;
		public bool HideJoyStick;
	}
}
