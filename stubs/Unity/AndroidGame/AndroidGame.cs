// Stand-in for the Android channel SDK bridge (AndroidGame.callAndroid): a device without that SDK. Nothing answers:
// no login comes back and a purchase is never paid; the platform id is 0 (no channel).
public class AndroidGame
{
    private static readonly AndroidGame _instance = new AndroidGame();

    public static AndroidGame Instance
    {
        get { return _instance; }
    }

    public string callAndroid(string target, string method, string param)
    {
        return method == "GetPlatformId" ? "0" : string.Empty;
    }
}
