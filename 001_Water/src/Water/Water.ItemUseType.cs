/*
 * Use types are numbered from CanUse at 1 to CanCompose at 4.
 */
namespace Water
{
	public enum ItemUseType
	{
		CanUse = 1,
		NotUsedOrCompose,
		ImmediateUse,
		CanCompose
	}
}
