/// <summary>
/// Two relation kinds. By declaration order Friend is 0 and Enemy is 1.
/// </summary>
public enum RelationType
{
	Friend,
	Enemy,
}
