/// <summary>
/// Four members, L, LE, G and GE, numbered 0 to 3 in that order.
/// </summary>
public enum CompareOpr
{
	L,
	LE,
	G,
	GE,
}
