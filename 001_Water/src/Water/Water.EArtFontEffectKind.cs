/*
 * Effect kinds have explicit values 1 to 5, and zero has no member.
 */
namespace Water
{
	public enum EArtFontEffectKind
	{
		shengxingchenggong = 1,
		shengxingshibai = 2,
		jinjiechenggong = 3,
		shengjichenggong = 4,
		qianghuachenggong = 5
	}
}
