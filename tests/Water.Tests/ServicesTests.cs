using System.Threading;
using GameBase.Util;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Water.Tests
{
    [Collection("Lua")]
    public class ServicesTests
    {
        [Fact]
        public void ZipUtilRoundTripsBytesAndSamples()
        {
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes("voice voice voice voice voice");
            byte[] packed = ZipUtil.Compress(bytes);
            Assert.NotEqual(bytes, packed);
            Assert.Equal(bytes, ZipUtil.Decompress(packed, -1));
            Assert.Equal(new float[] { 0.5f, -1f, 0.25f }, ZipUtil.DecompressToFloat(ZipUtil.Compress(new float[] { 0.5f, -1f, 0.25f })));
            Assert.Null(ZipUtil.Decompress(bytes, -1));
        }

        [Fact]
        public void LuaTimeChecksFireOnThePlayerLoopAndALoopFiresAgain()
        {
            PlayerLoop.Reset();
            LuaScriptMgr mgr = new LuaScriptMgr();
            try
            {
                Water_Game_Util_TimeUtilWrap.Register(mgr.L);
                Water_Game_Util_TimeCheckVoWrap.Register(mgr.L);
                mgr.DoString(@"once, loop = 0, 0
                               local T = Water.Game.Util.TimeUtil
                               T.CreateScriptRealTimeCheck(50, function() once = once + 1 end, false):Start()
                               T.Instance:CreateRealTimeCheck(50, function() loop = loop + 1 end, true):Start()");
                PlayerLoop.Step();
                Assert.Equal("0 0", mgr.DoString("return once .. ' ' .. loop")[0]);
                Thread.Sleep(70);
                PlayerLoop.Step();
                Assert.Equal("1 1", mgr.DoString("return once .. ' ' .. loop")[0]);
                Thread.Sleep(70);
                PlayerLoop.Step();
                Assert.Equal("1 2", mgr.DoString("return once .. ' ' .. loop")[0]);
            }
            finally
            {
                mgr.Destroy();
            }
        }
    }
}
