/*
 * Exercises the LuaScriptMgr bridge directly: wraps registered by hand or through the static
 * Binder hook, calling Lua functions by dotted path, and reading LuaTable fields with defaults. It
 * also covers Lua errors becoming exceptions, scripts loaded from Application.dataPath, and a Lua
 * string packed into a packet. Each test gets a fresh VM from the field initializer, because xUnit
 * builds one class instance per test and disposes it afterwards.
 */
using System;
using System.IO;
using GameBase.Protocol;
using LuaInterface;
using Xunit;

namespace Water.Tests
{
    // One VM at a time: LuaScriptMgr.Instance is process-wide.
    [Collection("Lua")]
    public class LuaBridgeTests : IDisposable
    {
        readonly LuaScriptMgr mgr = new LuaScriptMgr();

        public void Dispose()
        {
            mgr.Destroy();
        }

        /// <summary>
        /// Returns only the first value the chunk returns.
        /// </summary>
        object Run(string lua)
        {
            return mgr.DoString(lua)[0];
        }

        [Fact]
        public void TimeSpanWrapRunsInLua()
        {
            TimeSpanWrap.Register(mgr.L);
            // a is 1 day 12:30:00, so TotalHours 36.5 floors to 36 and a equals FromMinutes(2190).
            // b is 36 h, and b minus 0:30 is 1 day 11:30 with Days 1. a - b is +0:30, which
            // negated prints as -00:30:00.
            Assert.Equal("1.12:30:00|36|1.5|1|true|false|-00:30:00",
                Run(@"local T = System.TimeSpan
                      local a = T.New(1, 12, 30, 0)
                      local b = T.FromHours(36)
                      return tostring(a) .. '|' .. math.floor(a.TotalHours) .. '|' .. T.FromDays(1.5).TotalDays
                        .. '|' .. b:Subtract(T.New(0, 30, 0)).Days .. '|' .. tostring(a == T.FromMinutes(2190))
                        .. '|' .. tostring(a == b) .. '|' .. tostring(-(a - b))"));
        }

        [Fact]
        public void DayOfWeekEnumValuesAreOneHandleEach()
        {
            DayOfWeekWrap.Register(mgr.L);
            // IntToEnum(2) equals the Tuesday field under ==, so each enum value is a single
            // handle in Lua. Returned to C#, it converts back to a DayOfWeek.
            Assert.Equal("Tuesday|true|false",
                Run(@"local D = System.DayOfWeek
                      return tostring(D.IntToEnum(2)) .. '|' .. tostring(D.IntToEnum(2) == D.Tuesday)
                        .. '|' .. tostring(D.Monday == D.Sunday)"));
            Assert.Equal(DayOfWeek.Friday, Run("return System.DayOfWeek.Friday"));
        }

        [Fact]
        public void WrapErrorsBecomeLuaErrorsThatPcallCatches()
        {
            TimeSpanWrap.Register(mgr.L);
            // Every two-argument call fails and is caught by pcall. The GC step in each iteration
            // runs collection between the errors, and the count must still reach 20000. Reading an
            // instance member off the type itself gives the unknown-member error.
            Assert.Equal("invalid arguments to method: TimeSpan.New|unknown member name Days|20000",
                Run(@"local n, first = 0
                      for i = 1, 20000 do
                        local ok, err = pcall(System.TimeSpan.New, 1, 2)
                        if not ok then n = n + 1; first = first or err end
                        collectgarbage('step')
                      end
                      local ok, err = pcall(function() return System.TimeSpan.Days end)
                      return first .. '|' .. err .. '|' .. n"));
        }

        [Fact]
        public void BinderRegistersAWrapWhenLuaFirstReachesItsName()
        {
            // Binder is static and shared by every VM, so it is cleared in finally to keep this
            // hook away from later tests.
            LuaScriptMgr.Binder = (L, key) => { if (key == "DayOfWeek") DayOfWeekWrap.Register(L); };
            try
            {
                // The empty System table gives the Binder a parent whose missing keys it is asked
                // about. A key it doesn't match registers nothing and stays nil.
                LuaScriptMgr.RegisterLib(mgr.L, "System", new LuaMethod[0]);
                Assert.Equal(DayOfWeek.Monday, Run("return System.DayOfWeek.Monday"));
                Assert.Null(Run("return System.NoSuchType"));
            }
            finally
            {
                LuaScriptMgr.Binder = null;
            }
        }

        [Fact]
        public void CallLuaFunctionByDottedName()
        {
            mgr.DoString(@"water = { role = { chat = {} } }
                           function water.role.chat.Leave() left = true end
                           channel = { isFacebookEnabled = function(id) return id == 3 end }
                           gameConfig = { getConfigEntry = function(name, key) return { name = name, id = key, rate = 0.5, big = 4294967295 } end }");
            // Each dotted name is resolved table by table from the globals. A path that doesn't
            // exist yields null from the object-returning call.
            mgr.CallLuaFunction_Void("water.role.chat.Leave");
            Assert.Equal(true, Run("return left"));
            Assert.True(mgr.CallLuaFunction_Bool_Int("channel.isFacebookEnabled", 3));
            Assert.False(mgr.CallLuaFunction_Bool_Int("channel.isFacebookEnabled", 4));
            Assert.Null(mgr.CallLuaFunction_Object_String("gameConfig.missing", "x"));

            LuaTable row = (LuaTable)mgr.CallLuaFunction_Object_String_Int("gameConfig.getConfigEntry", "Item", 7);
            Assert.Equal(7, row.getIntSelfField("id"));
            Assert.Equal("Item", row.getStringSelfField("name"));
            Assert.Equal("Item", (string)row["name"]);
            Assert.Equal(0.5f, row.getFloatSelfField("rate"));
            // 4294967295 is beyond int range, so it is read through the uint getter. Absent fields
            // read as 0 or null rather than throwing.
            Assert.Equal(4294967295u, row.getUIntSelfField("big"));
            Assert.Equal(0, row.getIntSelfField("absent"));
            Assert.Null(row.getStringSelfField("absent"));
        }

        [Fact]
        public void ListValuesGivesRowsInKeyOrder()
        {
            // Keys are written out of order, and ListValues is expected to return the rows sorted
            // by key.
            LuaTable t = (LuaTable)Run("return { [30] = { id = 30 }, [10] = { id = 10 }, [20] = { id = 20 } }");
            string ids = "";
            foreach (LuaTable row in t.ListValues)
                ids += row.getIntSelfField("id") + ",";
            Assert.Equal("10,20,30,", ids);
        }

        [Fact]
        public void LuaErrorsReachCSharpAsExceptions()
        {
            mgr.DoString("function boom() error('boom') end");
            // error('boom') surfaces as a LuaScriptException whose message keeps the Lua text.
            var e = Assert.Throws<LuaScriptException>(() => mgr.CallLuaFunction("boom"));
            Assert.Contains("boom", e.Message);
        }

        [Fact]
        public void DoFileRunsMainFromDataPathLua()
        {
            string dir = Path.Combine(Path.GetTempPath(), "water-lua-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "lua"));
            File.WriteAllText(Path.Combine(dir, "lua", "main.lua"), "return require('util').twice(21)");
            File.WriteAllText(Path.Combine(dir, "lua", "util.lua"), "return { twice = function(x) return x * 2 end }");
            string old = UnityEngine.Application.dataPath;
            // dataPath is process-wide, so it is restored in finally along with the temp directory
            // being deleted. require finds util.lua in the same lua folder, and Lua numbers come
            // back as double, hence 42.0.
            UnityEngine.Application.dataPath = dir;
            LuaScriptMgr other = new LuaScriptMgr();
            try
            {
                Assert.Equal(42.0, other.DoFile("main.lua")[0]);
            }
            finally
            {
                other.Destroy();
                UnityEngine.Application.dataPath = old;
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Holds the last packet Send built, for the test to encode.
        /// </summary>
        static ScriptPacketData sent;

        /// <summary>
        /// A Lua-callable function that reads the id from argument 1 and the raw bytes from
        /// argument 2, and returns 0 values to Lua.
        /// </summary>
        static int Send(IntPtr L)
        {
            sent = new ScriptPacketData { packetId = (uint)LuaScriptMgr.GetNumber(L, 1), data = LuaScriptMgr.GetStringBuffer(L, 2) };
            return 0;
        }

        [Fact]
        public void ScriptPacketDataPacksLuaBytesBehindTheHeader()
        {
            LuaScriptMgr.RegisterLib(mgr.L, "net", new LuaMethod[] { new LuaMethod("send", Send) });
            mgr.DoString(@"net.send(513, '\1\0\255')");
            ProtocolItem.ProtocolBuffer pb = new ProtocolItem.ProtocolBuffer();
            sent.ParseItem(pb);
            // The frame starts with an int32 total length of 4 + 4 + 3 = 11. Then comes the id 513
            // as little-endian bytes 1, 2, 0, 0, followed by the three Lua bytes unchanged,
            // including the embedded zero.
            Assert.Equal(new byte[] { 11, 0, 0, 0, 1, 2, 0, 0, 1, 0, 255 }, pb.stream.ToArray());
        }
    }
}
