/*
 * Login stages are numbered from 1, ending at E_GAME_SERVER, which is 3.
 */
namespace Water
{
	public enum LoginState
	{
		E_NOT_LOGINED = 1,
		E_LOGIN_SERVER,
		E_GAME_SERVER
	}
}
