using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
    public class Probe : MonoBehaviour
    {
        public static readonly List<string> Calls = new List<string>();

        void Awake() { Calls.Add("Awake"); }
        void Start() { Calls.Add("Start"); StartCoroutine(Routine()); }
        void Update() { Calls.Add("Update " + Time.frameCount); }

        IEnumerator Routine()
        {
            yield return null;
            Calls.Add("coroutine " + Time.frameCount);
            yield return new WaitForEndOfFrame();
            Application.Quit();
        }
    }

    private static string DataFolder(string mainLua)
    {
        string dir = Path.Combine(Path.GetTempPath(), "water-start-" + Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(dir, "lua"));
        if (mainLua != null) File.WriteAllText(Path.Combine(dir, "lua", "main.lua"), mainLua);
        return dir;
    }

    [Fact]
    public void PlayerRunsABehaviourAddedByNameUntilQuit()
    {
        PlayerLoop.Reset();
        Probe.Calls.Clear();

        int code = Player.Program.Run(new[] { "--data", DataFolder(""), "--add", typeof(Probe).FullName, "--frames", "10" });

        Assert.Equal(0, code);
        Assert.Equal(new[] { "Awake", "Start", "Update 1", "Update 2", "coroutine 2" }, Probe.Calls);
        Assert.Equal(2, Time.frameCount);
    }

    [Fact]
    public void ClientStartRunsMainLuaOfTheDataFolder()
    {
        PlayerLoop.Reset();
        string dir = DataFolder(
            "local main = Water.Main.Instance\n" +
            "started = tostring(Water.Main.IsServer()) .. ' ' .. main.battleServerAddr .. ':' .. main.battleServerPort\n");
        try
        {
            Player.Program.Run(new[] { "--startup", "eNormal", "--data", dir, "--battle-server-addr", "127.0.0.1", "--battle-server-port", "7000", "--frames", "1" });

            Assert.Equal("false 127.0.0.1:7000", LuaScriptMgr.Instance.DoString("return started")[0]);
        }
        finally
        {
            LuaScriptMgr.Instance?.Destroy();
        }
    }
}
