/*
 * Disconnect reasons are numbered from 1, ending with E_ERR_REPORTED_BY_APP at 5.
 */
namespace Water
{
	public enum DisconnectReason
	{
		E_FAIL_CONN = 1,
		E_SOCKET_ERR,
		E_USER_CLOSE,
		E_APPLICATION_SHUTDOWN,
		E_ERR_REPORTED_BY_APP
	}
}
