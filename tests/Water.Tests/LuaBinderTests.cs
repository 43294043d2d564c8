/*
 * Runs Lua against the game's wrapped types with no Register call in the test, and checks several
 * things: names resolve on first use, objects, nested types and non-ASCII strings cross between
 * Lua and C#, and Unity side effects such as Destroy land on PlayerLoop.Step. Each test builds its
 * own LuaScriptMgr and destroys it in finally. It also resets PlayerLoop where scene objects were
 * made, so no VM or GameObject outlives its test.
 */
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
            // Reset first so that objects left by an earlier test can't satisfy the
            // GameObject.Find below.
            PlayerLoop.Reset();
            string dir = Path.Combine(Path.GetTempPath(), "water-binder-" + Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "lua"));
            // main.lua is read from the lua folder under the --data directory. It stores the
            // startup type in the global started, so C# can read it after the player has returned.
            File.WriteAllText(Path.Combine(dir, "lua", "main.lua"), @"
                started = tostring(Water.Main.Instance.startUpType)
                UnityEngine.GameObject.New('made by lua')
                local ui = Water.UIManager.Instance
                ui:BeforeManifestUIInit()
                ui:OpenUI(UIType.MainUI, nil, false, false)
                UnityEngine.Application.Quit()");
            try
            {
                // Exit code 0 means the player ran main.lua without error. The VM behind Instance
                // is still alive afterwards, which is why the asserts can query it and the finally
                // destroys it.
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
                // Reading UnityEngine.GameObject binds it, and assigning nil then leaves it nil,
                // so the binding is not redone on the next read. Unknown names read as nil rather
                // than raising an error, as the script reaching 'went on' shows.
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

        /// <summary>
        /// Runs one chunk on a throwaway VM and returns its results. The VM and player loop are
        /// torn down even when the chunk throws.
        /// </summary>
        static object[] RunLua(string lua)
        {
            var mgr = new LuaScriptMgr();
            try
            {
                return mgr.DoString(lua);
            }
            finally
            {
                mgr.Destroy();
                PlayerLoop.Reset();
            }
        }

        [Fact]
        public void AReturnedObjectHasItsMembersAndAClassReachesItsNestedTypes()
        {
            Assert.Equal("function|Login", RunLua(@"
                local vo = Water.Game.Util.TimeUtil.CreateScriptRealTimeCheck(50, function() end, false)
                return type(vo.Start) .. '|' .. tostring(Water.SoundManager.BgmType.IntToEnum(1))")[0]);
        }

        [Fact]
        public void ADestroyedChildLeavesItsParentAtTheEndOfTheFrame()
        {
            var mgr = new LuaScriptMgr();
            try
            {
                mgr.DoString(@"
                    parent = UnityEngine.GameObject.New('parent').transform
                    for i = 1, 3 do UnityEngine.GameObject.New('child' .. i).transform:SetParent(parent) end
                    UnityEngine.Object.Destroy(parent:GetChild(0).gameObject)");
                // Destroy takes effect only at the end of the frame, so the parent keeps 3
                // children until this step. After it the first child is child2.
                PlayerLoop.Step();
                Assert.Equal("2|child2", mgr.DoString("return parent.childCount .. '|' .. parent:GetChild(0).name")[0]);
            }
            finally
            {
                mgr.Destroy();
                PlayerLoop.Reset();
            }
        }

        [Fact]
        public void ScriptDataProviderFindsAndRemovesARowLuaAdded()
        {
            // Contains compares tables by identity. The added row is found at index 0, a new table
            // with the same id is not found, and removing the row leaves a count of 0.
            Assert.Equal("true|false|0|0", RunLua(@"
                local dp, row = Water.ScriptDataProvider.New(), { id = 1 }
                dp:AddItem(row)
                local found = tostring(dp:Contains(row)) .. '|' .. tostring(dp:Contains({ id = 1 })) .. '|' .. dp:IndexOf(row)
                dp:RemoveItem(row)
                return found .. '|' .. dp:GetListCount()")[0]);
        }

        [Fact]
        public void TextOutsideAsciiCrossesBothWays()
        {
            // 3723000 ms is 3723 s, which is 1 h 2 min 3 s. The second value checks a non-ASCII
            // name passed from Lua into C# and read back.
            object[] r = RunLua(@"return Water.Game.Util.TimeUtil.FormatTimeToDHMSCN(3723000), UnityEngine.GameObject.New('说明.txt')");
            Assert.Equal("1小时2分3秒", r[0]);
            Assert.Equal("说明.txt", ((GameObject)r[1]).name);
        }
    }
}
