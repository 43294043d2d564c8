/*
 * An internal enum with one member, EWaitCreateAvatar, at zero.
 */
namespace Water
{
	enum RoleProgressType
	{
		EWaitCreateAvatar = 0
	}
}
