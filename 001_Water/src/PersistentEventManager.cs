/// <summary>
/// The event manager that lives for the whole run (the SDK's login and logout events go through it).
/// </summary>
public class PersistentEventManager : EventManager
{
	public static readonly PersistentEventManager Instance = new PersistentEventManager();
}
