/*
 * Task UI kinds have explicit values 1 to 3, and zero is unnamed.
 */
namespace Water
{
	public enum EMainTaskUIType
	{
		MainUI = 1,
		Wild = 2,
		Travel = 3
	}
}
