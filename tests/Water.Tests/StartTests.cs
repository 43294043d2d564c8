/*
 * Tests run the player program from start to finish and check what it leaves behind. Each test
 * resets the player loop and builds a fresh data folder, sometimes with a lua/main.lua. It then
 * calls the player with command-line flags and inspects the probe lists or Lua globals afterwards.
 * RunPlayer unloads every config table before and after each run, so one run's tables never reach
 * another test. The probes record into static lists, because those lists must survive the
 * components the player creates, so a test clears a list before its run.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
    /// <summary>
    /// Probe records each lifecycle call. Its coroutine logs the frame once it resumes, then quits
    /// at the end of that frame, so the run stops before its frame limit.
    /// </summary>
    public class Probe : MonoBehaviour
    {
        /// <summary>
        /// This list is static so the test can read it after the player has gone. The test clears
        /// it before the run.
        /// </summary>
        public static readonly List<string> Calls = new List<string>();
        /// <summary>
        /// The usage test points --set at this field with a value that cannot be parsed as an int.
        /// </summary>
        public int count;

        void Awake() { Calls.Add("Awake"); }
        void Start() { Calls.Add("Start"); StartCoroutine(Routine()); }
        void Update() { Calls.Add("Update " + Time.frameCount); }

        IEnumerator Routine()
        {
            // Null resumes the coroutine on the next frame. The expected calls place "coroutine 2"
            // after "Update 2", so it resumes after Update in that frame.
            yield return null;
            Calls.Add("coroutine " + Time.frameCount);
            yield return new WaitForEndOfFrame();
            // Quitting ends the run on frame 2, although --frames allows 10. The run still returns
            // exit code 0.
            Application.Quit();
        }
    }

    /// <summary>
    /// OverUIProbe notes each frame in which UIManager reports the pointer over a UI object, so a
    /// scripted click can be matched to its frame.
    /// </summary>
    public class OverUIProbe : MonoBehaviour
    {
        public static readonly List<int> Frames = new List<int>();

        void Update() { if (Water.UIManager.Instance.CheckIsPointerOverGameObject()) Frames.Add(Time.frameCount); }
    }

    // The client start loads every config table: it begins, and the tests after it begin, with them unloaded.
    internal static int RunPlayer(params string[] args)
    {
        UnloadConfigs();
        try
        {
            return Player.Program.Run(args);
        }
        finally
        {
            UnloadConfigs();
        }
    }

    private static void UnloadConfigs()
    {
        // The loop takes each type in the Water.Config namespace of the assembly that holds
        // Water.Main and calls its static linkLuaConfig(string) with null. Types without that
        // method are skipped by the null-conditional operator.
        foreach (System.Type t in typeof(Water.Main).Assembly.GetTypes())
            if (t.Namespace == "Water.Config") t.GetMethod("linkLuaConfig", new[] { typeof(string) })?.Invoke(null, new object[] { null });
    }

    private static string DataFolder(string mainLua)
    {
        // A random folder name under the temp path keeps runs from sharing a data folder.
        string dir = Path.Combine(Path.GetTempPath(), "water-start-" + Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(dir, "lua"));
        // A null mainLua writes no main.lua at all, while an empty string writes an empty file.
        if (mainLua != null) File.WriteAllText(Path.Combine(dir, "lua", "main.lua"), mainLua);
        return dir;
    }

    [Fact]
    public void PlayerRunsABehaviourAddedByNameUntilQuit()
    {
        PlayerLoop.Reset();
        Probe.Calls.Clear();

        // --add creates the behaviour from its full type name, and --frames caps the run at 10
        // frames.
        int code = RunPlayer(new[] { "--data", DataFolder(""), "--add", typeof(Probe).FullName, "--frames", "10" });

        Assert.Equal(0, code);
        // Awake and Start run before the first Update. Frame 1 gets one Update. Frame 2 gets its
        // Update and then the resumed coroutine, and the quit follows.
        Assert.Equal(new[] { "Awake", "Start", "Update 1", "Update 2", "coroutine 2" }, Probe.Calls);
        Assert.Equal(2, Time.frameCount);
    }

    [Fact]
    public void ClientStartLoadsTheConfigTablesThenRunsMainLuaOfTheDataFolder()
    {
        PlayerLoop.Reset();
        string dir = DataFolder(
            "local main = Water.Main.Instance\n" +
            "local bag = Water.BagMediator.New()\n" +
            "started = tostring(Water.Main.IsServer()) .. ' ' .. main.battleServerAddr .. ':' .. main.battleServerPort\n" +
            "item = Water.RewardItem.New(10503001, 2).name\n");
        // The config tables are read from Resources/config under the data folder.
        Directory.CreateDirectory(Path.Combine(dir, "Resources", "config"));
        // Item's name is a text key: it resolves, as the start loads Text first.
        File.WriteAllText(Path.Combine(dir, "Resources", "config", "Item.csv"), "k_Item_Id,Text_t_Name\n10503001,T_1\n");
        File.WriteAllText(Path.Combine(dir, "Resources", "config", "Text.csv"), "k_Id,s_Name\nT_1,Jade Coat\n");
        try
        {
            RunPlayer("--startup", "eNormal", "--data", dir, "--battle-server-addr", "127.0.0.1", "--battle-server-port", "7000", "--frames", "1");

            Assert.Equal("false 127.0.0.1:7000", LuaScriptMgr.Instance.DoString("return started")[0]);
            Assert.Equal("Jade Coat", LuaScriptMgr.Instance.DoString("return item")[0]);
        }
        finally
        {
            // The null-conditional operator covers a run that never created the VM.
            LuaScriptMgr.Instance?.Destroy();
        }
    }

    [Fact]
    public void AClickOnTheMessageBoxAnswersItsLuaCallback()
    {
        PlayerLoop.Reset();
        string dir = DataFolder(
            "Water.UIManager.Instance:BeforeManifestUIInit()\n" +
            "Water.MessageBoxUtils.ShowScriptOKCancleMessageBox('Leave?', function(vo) answers = (answers or '') .. tostring(vo.VoHandleBackType) end)\n");
        try
        {
            // The click flag names a UI path and, after @, the frame to click on: here the cancel
            // button of ConfirmUI on frame 2.
            RunPlayer("--data", dir, "--click", "ConfirmUI/cancel_btn@2", "--frames", "3");

            // The callback appends to answers, so a plain "Cancle" shows that it ran exactly once.
            Assert.Equal("Cancle", LuaScriptMgr.Instance.DoString("return answers")[0]);
        }
        finally
        {
            LuaScriptMgr.Instance?.Destroy();
        }
    }

    [Fact]
    public void ATouchOnAUIButtonIsOverTheUIOnItsFrame()
    {
        PlayerLoop.Reset();
        OverUIProbe.Frames.Clear();
        string dir = DataFolder(
            "Water.UIManager.Instance:BeforeManifestUIInit()\n" +
            "Water.MessageBoxUtils.ShowScriptOKCancleMessageBox('Leave?', function(vo) end)\n");
        try
        {
            RunPlayer("--data", dir, "--add", typeof(OverUIProbe).FullName, "--click", "ConfirmUI/cancel_btn@2", "--frames", "4");

            // Of the four frames, only frame 2, the click frame, reports the pointer over the UI.
            Assert.Equal(new[] { 2 }, OverUIProbe.Frames);
        }
        finally
        {
            LuaScriptMgr.Instance?.Destroy();
        }
    }

    [Fact]
    public void PlayerAnswersABadSetValueOrStartupTypeWithItsUsage()
    {
        PlayerLoop.Reset();
        // Main returns 2 for input it rejects. Here that is "abc" set on an int field, then an
        // unknown startup value.
        Assert.Equal(2, Player.Program.Main(new[] { "--add", typeof(Probe).FullName, "--set", typeof(Probe).FullName + ".count=abc" }));
        Assert.Equal(2, Player.Program.Main(new[] { "--startup", "99" }));
    }
}
