/// <summary>
/// How a view leaves: DefaultHandle only hides it, ExitDestory hands it to UIManager to be cached or
/// destroyed, ExitDestoryImmediate destroys it at once.
/// </summary>
public enum UIHandleType
{
	DefaultHandle,
	ExitDestory,
	ExitDestoryImmediate
}
