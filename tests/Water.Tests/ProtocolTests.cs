/*
 * Checks protocol framing and cloning without a socket. ParseItem writes a length and an id ahead
 * of the protobuf body, and the id table maps types to ids and back. Clone gives an independent
 * deep copy that keeps DefaultValue members. The id table comes from ProtocolConf.Awake, guarded
 * so it is built once however the tests are scheduled.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using GameBase.Protocol;
using Protocol.C2S;
using Protocol.S2C;
using Xunit;

namespace Water.Tests
{
    /// <summary>
    /// This class is not in the Lua collection, so its tests may run in parallel with other
    /// classes; the lock below covers that.
    /// </summary>
    public class ProtocolTests
    {
        static readonly object Gate = new object();

        // ProtocolConf.Awake may run once per process; every test that needs the id table calls this.
        internal static void EnsureProtocolConf()
        {
            // The lock makes the null check and Awake one step, so two threads can't both see null
            // and build the table twice.
            lock (Gate)
            {
                if (ProtocolConf.Instance == null)
                    new ProtocolConf().Awake();
            }
        }

        [Fact]
        public void ParseItem_FramesLengthIdBody_AndDecodesBackThroughTheIdTable()
        {
            EnsureProtocolConf();
            var msg = new SC_BATTLE_MULTI_UPDATE { ts = 1.5f, command = 62 };
            msg.uids.Add(7);
            msg.argsInt.AddRange(new[] { 3, 4 });
            var pb = new ProtocolItem.ProtocolBuffer();
            new ProtocolItem(msg).ParseItem(pb);

            // GetBuffer can return an array longer than what was written, so the reader is bounded
            // by pb.len.
            var reader = new BinaryReader(new MemoryStream(pb.stream.GetBuffer(), 0, pb.len));
            // The leading int32 is the length of the whole frame, header included.
            Assert.Equal(pb.len, reader.ReadInt32());
            uint id = reader.ReadUInt32();
            Assert.Equal(20660u, id);
            var type = ProtocolConf.GetTypeByID(id);
            Assert.Equal(typeof(SC_BATTLE_MULTI_UPDATE), type);
            // What follows the 8-byte header is the protobuf body, decoded with the type looked up
            // by id.
            var back = (SC_BATTLE_MULTI_UPDATE)ProtoBuf.Serializer.NonGeneric.Deserialize(type, reader.BaseStream);
            Assert.Equal(new[] { 1.5f }, new[] { back.ts });
            Assert.Equal(62, back.command);
            Assert.Equal(new[] { 7 }, back.uids);
            Assert.Equal(new[] { 3, 4 }, back.argsInt);
        }

        [Fact]
        public void Clone_IsADeepCopy()
        {
            var msg = new SC_BATTLE_MULTI_UPDATE { Player_Info = new STRUCT_BATTLE_PLAYER_INFO { name = "a" } };
            msg.Player_Info.init_info = new STRUCT_BATTLE_PLAYER_INFO.STRUCT_BATTLE_PLAYER_INIT_INFO();
            msg.Player_Info.init_info.opened_chests.Add(
                new STRUCT_BATTLE_PLAYER_INFO.STRUCT_BATTLE_PLAYER_INIT_INFO.STRUCT_CHEST { chest_wave = 1, chest_id = 2, open_qty = 1 });

            var copy = ProtocolItem.Clone(msg);
            // Changing nested fields of the copy must leave the original's values untouched.
            copy.Player_Info.name = "b";
            copy.Player_Info.init_info.opened_chests[0].open_qty++;

            Assert.Equal("a", msg.Player_Info.name);
            Assert.Equal(1, msg.Player_Info.init_info.opened_chests[0].open_qty);
            Assert.Equal(2, copy.Player_Info.init_info.opened_chests[0].open_qty);
        }

        [Fact]
        public void TheIdsGivenToTheMessagesWithoutOneAreRegisteredAndNoOtherMessagesIds()
        {
            EnsureProtocolConf();
            // Collects the DefaultValue of every cmd_id property in the assembly.
            var ids = typeof(ProtocolConf).Assembly.GetTypes()
                .Select(t => t.GetProperty("cmd_id")?.GetCustomAttribute<DefaultValueAttribute>())
                .Where(a => a != null).Select(a => Convert.ToUInt32(a.Value)).ToList();
            foreach (Type t in new[] {
                typeof(SC_STAGE_VERIFY_RESULT), typeof(SC_ARENA_ATTACK_RESULT), typeof(SC_TRAVEL_CHALLENGE_BOSS_RESULT),
                typeof(SC_TRAVEL_RANDOM_BOSS_RESULT), typeof(SC_SHENMO_VERIFY_BATTLE_RESULT), typeof(SC_ONLINE_BATTLE_GET_AWARD),
                typeof(CS_ARENA_ATTACK), typeof(CS_ARENA_VERIFY), typeof(CS_SHENMO_START), typeof(CS_SHENMO_VERIFY_BATTLE),
                typeof(CS_TRAVEL_RANDOM_BOSS_START), typeof(CS_TRAVEL_RANDOM_BOSS_VERIFY), typeof(CS_GUIDE_COMPLETE_FIRST_FIGHT),
                typeof(SC_CHAT_UPDATE_AND_ADD), typeof(CS_CHAT_SEND_MESSAGE), typeof(SC_BATTLE_SLOT_ADD_UPDATE), typeof(SC_STAGE_INFO_ADD_UPDATE) })
            {
                uint id = ProtocolConf.GetIdByType(t);
                Assert.Equal(t, ProtocolConf.GetTypeByID(id));
                // Each listed type's id maps back to that type and appears exactly once among all
                // cmd_id defaults, so no other message shares it.
                Assert.Single(ids, id);
            }
        }

        [Fact]
        public void GetIdByType_OfAnUnregisteredType_IsZero()
        {
            EnsureProtocolConf();
            // A type with no registered id gets 0 rather than an exception.
            Assert.Equal(0u, ProtocolConf.GetIdByType(typeof(STRUCT_REWARD)));
        }

        [Fact]
        public void RepeatedField_AndDefaultValueMember_RoundTrip()
        {
            var info = new STRUCT_BATTLE_STAGE_INFO { star = 3, str_encryption = "x" };
            info.role_infos.Add(new STRUCT_PLAYER_STAGE_INFO());
            info.role_infos.Add(new STRUCT_PLAYER_STAGE_INFO());

            var back = ProtocolItem.Clone(info);

            Assert.Equal(2, back.role_infos.Count);
            Assert.Equal(3, back.star);
            Assert.Equal("x", back.str_encryption);
            // is_win keeps its DefaultValue(-1): it is not written, and reads back as -1, not 0.
            Assert.Equal(-1, back.is_win);
        }
    }
}
