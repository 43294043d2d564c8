// Stand-in for the Android channel SDK bridge (AndroidGame.callAndroid): a device without that SDK. Each call is logged
// with its method and parameter text; nothing answers: no login comes back and a purchase is never paid; the platform
// id is 0 (no channel).
public class AndroidGame
{
    private static readonly AndroidGame _instance = new AndroidGame();

    public static AndroidGame Instance
    {
        get { return _instance; }
    }

    public string callAndroid(string target, string method, string param)
    {
        UnityEngine.Debug.Log("[AndroidGame] " + target + "." + method + "(" + param + ")");
        return method == "GetPlatformId" ? "0" : string.Empty;
    }
}
