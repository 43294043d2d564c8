/*
 * Two count types: Total is 1 and SingleOnly follows as 2.
 */
namespace Water
{
	public enum PropCountType
	{
		Total = 1,
		SingleOnly
	}
}
