using System.IO;
using UnityEngine;
using Xunit;

namespace Water.Tests
{
    // Lua reaches wraps by name through LuaBinder, with no registration of its own.
    [Collection("Lua")]
    public class LuaBinderTests
    {
        [Fact]
        public void ClientStartRunsMainLuaThatReachesWrapsByName()
        {
            PlayerLoop.Reset();
            string dir = Path.Combine(Path.GetTempPath(), "water-binder-" + Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "lua"));
            File.WriteAllText(Path.Combine(dir, "lua", "main.lua"), @"
                started = tostring(Water.Main.Instance.startUpType)
                UnityEngine.GameObject.New('made by lua')
                local ui = Water.UIManager.Instance
                ui:BeforeManifestUIInit()
                ui:OpenUI(UIType.MainUI, nil, false, false)
                UnityEngine.Application.Quit()");
            try
            {
                Assert.Equal(0, StartTests.RunPlayer("--startup", "eNormal", "--data", dir, "--frames", "0"));

                Assert.Equal("eNormal", LuaScriptMgr.Instance.DoString("return started")[0]);
                Assert.NotNull(GameObject.Find("made by lua"));
                Assert.IsType<MainUIView>(UIManager.Instance.GetSingleViewByUIType(UIType.MainUI));
            }
            finally
            {
                LuaScriptMgr.Instance?.Destroy();
                PlayerLoop.Reset();
            }
        }

        [Fact]
        public void ANameIsBoundOnceAndAnUnknownNameStaysNil()
        {
            var mgr = new LuaScriptMgr();
            try
            {
                Assert.Equal("true|nil nil|nil|went on", mgr.DoString(@"
                    local first = UnityEngine.GameObject ~= nil
                    UnityEngine.GameObject = nil
                    local unknown = tostring(Water.NoSuchType) .. ' ' .. tostring(NoSuchGlobal)
                    return tostring(first) .. '|' .. unknown .. '|' .. tostring(UnityEngine.GameObject) .. '|went on'")[0]);
            }
            finally
            {
                mgr.Destroy();
            }
        }
    }
}
