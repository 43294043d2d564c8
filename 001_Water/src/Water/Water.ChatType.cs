/*
 * An internal enum with one member, Voice, fixed at 2, so zero has no name.
 */
namespace Water
{
	enum ChatType
	{
		Voice = 2
	}
}
