/*
 * String constants whose values equal their own identifiers, so code names child UI parts through
 * checked fields rather than repeated literals.
 */
namespace Water
{
	/// <summary>
	/// Names of the UI parts the components look up by name (getUIComponent).
	/// </summary>
	public class EN_UIComponentName
	{
		public const string adv_info1_lbl = "adv_info1_lbl";
		public const string adv_info1_txt = "adv_info1_txt";
		public const string adv_info2_lbl = "adv_info2_lbl";
		public const string adv_info2_txt = "adv_info2_txt";
		public const string adv_info3_lbl = "adv_info3_lbl";
		public const string adv_info3_txt = "adv_info3_txt";
		/// <summary>
		/// Slots 4 and 5 have only a _txt name, while slots 1 to 3 pair a _lbl with a _txt.
		/// </summary>
		public const string adv_info4_txt = "adv_info4_txt";
		public const string adv_info5_txt = "adv_info5_txt";
		public const string suitsetsicons_panel = "suitsetsicons_panel";
		public const string twosuitseffect_lbl = "twosuitseffect_lbl";
		public const string threesuitseffect_lbl = "threesuitseffect_lbl";
		public const string foursuitseffect_lbl = "foursuitseffect_lbl";
		public const string talent_txt = "talent_txt";
		public const string EquipmentDescription_lbl = "EquipmentDescription_lbl";
	}
}
