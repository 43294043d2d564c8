/// <summary>
/// The application's constants; Lua reaches it through its wrap.
/// </summary>
public class AppConst
{
}
