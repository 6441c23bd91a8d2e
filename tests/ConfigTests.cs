using System;
using System.Collections;
using System.Reflection;
using fb;
using FlatBuffers;
using LocalData;
using Xunit;

namespace Game.Tests
{
    public class ConfigTests
    {
        // An item table written with the builders goes through DataLoaderDict.InitDict (run to its end, as
        // LocalDataManager.PreLoadAllFiles does) and is found by id through LocalDataManager.
        [Fact]
        public void ItemTableLoadsThroughDataLoaderDictAndIsFoundById()
        {
            var builder = new FlatBufferBuilder(64);
            var rows = new Offset<SCItemTR>[2];
            for (int i = 0; i < rows.Length; i++)
            {
                StringOffset name = builder.CreateString("item" + i);
                rows[i] = SCItemTR.CreateSCItemTR(builder, id: 2001 + i, nameOffset: name, item_type_id: 14);
            }
            VectorOffset vector = SCItemTB.CreateSCItemTBSVector(builder, rows);
            SCItemTB.FinishSCItemTBBuffer(builder, SCItemTB.CreateSCItemTB(builder, vector));
            byte[] bytes = builder.SizedByteArray();

            var dict = new DataLoaderDict();
            IEnumerator init = dict.InitDict(name => name == "SCItem" ? bytes : null);
            while (init.MoveNext()) { }

            var manager = (LocalDataManager)Activator.CreateInstance(typeof(LocalDataManager), true);
            typeof(LocalDataManager).GetField("dataDict", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(manager, dict);

            var row = (SCItemTR)manager.GetDataById(2002, typeof(SCItemTR));
            Assert.Equal("item1", row.name);
            Assert.Equal(14, row.item_type_id);
            Assert.Null(manager.GetDataById(2003, typeof(SCItemTR)));
            Assert.Equal(2, ((SCItemTR[])manager.GetDataList(typeof(SCItemTR))).Length);
            // A table whose bytes are missing stays unset.
            Assert.Null(manager.GetDatas(typeof(SCHeroTR)));
        }
    }
}
