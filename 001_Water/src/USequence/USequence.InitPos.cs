/*
 * Two small enums: an initial-position choice and a hero-or-boss role.
 */
namespace USequence
{
	public enum InitPos
	{
		InCutScene,
		InField
	}

	public enum RoleType
	{
		Hero,
		Boss
	}
}
