/*
 * Checks how config tables load rows: from typed CSV text, through TextData for text keys, from a
 * CSV file under the data folder, and from Lua functions once a table is linked. The tests share
 * static tables and a Lua runtime. The shared "Lua" collection makes xUnit run them one after
 * another, and each test puts back the global it changed in a finally block.
 */
using System.IO;
using UnityEngine;
using Water.Config;
using Xunit;

namespace Water.Tests
{
    [Collection("Lua")]
    public class ConfigTests
    {
        [Fact]
        public void CsvTextGivesTypedRowsByKey()
        {
            // The header prefix sets each column's type and the k_ column gives the key. The long
            // column holds 5000000000, the quoted "a,b" stays one field, and the extra column does
            // not stop the load.
            var rows = QuestData.LoadFromContent(
                "k_quest_Id,i_id,s_icon,l_Questeffect_Num1,unknown\r\n" +
                "7,-3,\"a,b\",5000000000,x\r\n" +
                "\r\n" +
                "9,4,,,\r\n");
            // The blank line yields no row. Row 9's empty cells fall back to 0, and a key that is
            // absent gives null.
            Assert.Equal(2, rows.Count);
            QuestData q = QuestData.GetData(7);
            Assert.Equal(7u, q.quest_Id);
            Assert.Equal(-3, q.id);
            Assert.Equal("a,b", q.icon);
            Assert.Equal(5000000000L, q.Questeffect_Num1);
            Assert.Equal(0L, QuestData.GetData(9).Questeffect_Num1);
            Assert.Null(QuestData.GetData(8));
        }

        [Fact]
        public void TextColumnResolvesThroughTextData()
        {
            TextData.LoadFromContent("k_Id,s_Name\nT_1,Jade Coat\n");
            // The Text_t_ cell holds a TextData key and Name returns that key's text, or an empty
            // string for an empty cell.
            TalismanCoatData row = TalismanCoatData.LoadFromContent("k_Coat_Id,Text_t_Name\n3,T_1\n4,\n")[3];
            Assert.Equal("Jade Coat", row.Name);
            Assert.Equal(string.Empty, TalismanCoatData.GetData(4).Name);
        }

        [Fact]
        public void LoadReadsTableFromDataFolderResources()
        {
            string data = Path.Combine(Path.GetTempPath(), "water-config-" + Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(data, "Resources", "config"));
            File.WriteAllText(Path.Combine(data, "Resources", "config", "TalismanAdv.csv"), "k_Id,i_AdvId,f_Grow_Att\n2,11,1.5\n");
            // The file is found through Application.dataPath, so the path is swapped here and
            // restored in finally.
            string old = Application.dataPath;
            Application.dataPath = data;
            try
            {
                Assert.Equal(11, TalismanAdvData.GetData(2).AdvId);
                TalismanAdvData row = TalismanAdvData.Load()[2];
                Assert.Equal(11, row.AdvId);
                Assert.Equal(1.5f, row.Grow_Att);
            }
            finally
            {
                Application.dataPath = old;
                Directory.Delete(data, true);
            }
        }

        [Fact]
        public void LinkedLuaConfigGivesRowsAndRemembersMisses()
        {
            var lua = new LuaScriptMgr();
            try
            {
                lua.DoString(@"entryCalls = 0
                    local tables = { coatCost = { { Id = 1, ReqMoney = 300 }, { Id = 5, StarLevel = 6 } } }
                    gameConfig = {}
                    function gameConfig.getConfigTable(name) return tables[name] end
                    function gameConfig.getConfigEntry(name, key)
                        entryCalls = entryCalls + 1
                        for _, row in ipairs(tables[name]) do if row.Id == key then return row end end
                    end");
                TalismanCoatCostData.linkLuaConfig("coatCost");
                Assert.Equal(6, TalismanCoatCostData.GetData(5).StarLevel);
                Assert.Null(TalismanCoatCostData.GetData(8));
                Assert.Null(TalismanCoatCostData.GetData(8));
                Assert.Equal(300, TalismanCoatCostData.Load()[1].ReqMoney);
                // Only two entry calls are made: key 5 and the first miss on 8. The repeated miss
                // and Load add none.
                Assert.Equal(2.0, lua.DoString("return entryCalls")[0]);
            }
            finally
            {
                TalismanCoatCostData.linkLuaConfig(null);
                lua.Destroy();
            }
        }
    }
}
