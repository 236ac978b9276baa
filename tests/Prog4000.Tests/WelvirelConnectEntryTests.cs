using System.Collections.Generic;
using System.IO;
using System.Linq;
using Controls;
using Singletons;
using SYLELIA;
using SYLELIA.System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class WelvirelConnectEntryTests
    {
        [Fact]
        public void ConnectEntries_WrittenToTheKdfAndReadBack_GiveTheSameConnections()
        {
            FixHeaderClass written = new FixHeaderClass();
            written.KDF = "K";
            TKDIMTIn in1 = new TKDIMTIn { Address = "11", type = eObjectType.ConnectInput };
            TKDIMTIn in2 = new TKDIMTIn { Address = "12", type = eObjectType.Safety_Mainboard_Input };
            TKDIMTIn inConst = new TKDIMTIn { Address = "13", type = eObjectType.Constant };
            TKDIMTOut out1 = new TKDIMTOut { Address = "21" };
            TKDIMTOut out2 = new TKDIMTOut { Address = "22" };
            // The connected inputs stand behind 300 others: their places do not fit in a byte.
            for (int i = 0; i < 300; i++)
                written.TKDIMTInList.Add(new TKDIMTIn { Address = (1000 + i).ToString() });
            foreach (TKDIMTIn input in new[] { in1, in2, inConst })
                written.TKDIMTInList.Add(input);
            written.TKDIMTOutList.Add(out1);
            written.TKDIMTOutList.Add(out2);

            ConnectEntry multi = new ConnectEntry { LogicConnect = ConnectEntry.LogicConnect_e.Takt, OutputFunction = ConnectEntry.OutputFunction_e.Alarm, SelectionType = ConnectEntry.SelectionType_e.SelectionTK, Edge = true, isInNeg = true };
            multi.Inputs.AddRange(new[] { in1, in2 });
            multi.Outputs.AddRange(new[] { out1, out2 });
            ConnectEntry constant = new ConnectEntry { OutputFunction = ConnectEntry.OutputFunction_e.Störung, disableIfInterrupt = true };
            constant.Inputs.Add(inConst);
            constant.Outputs.Add(out2);
            ConnectEntry single = new ConnectEntry { LogicConnect = ConnectEntry.LogicConnect_e.UTakt, OutputFunction = ConnectEntry.OutputFunction_e.VorAlarm, SelectionType = ConnectEntry.SelectionType_e.SelectionLB };
            single.Inputs.Add(in2);
            single.Outputs.Add(out1);
            List<ConnectEntry> entries = new List<ConnectEntry> { multi, constant, single };

            new ConnectEntryKDF(written).GenerateKDFEntrysFromConnectEntrys(entries);

            // Through the configuration image: the tables as the device gets them.
            byte[] image = Settings2.GetInstance().Serialize(written, EndianBitConverter.Little);
            FixHeaderClass read = new FixHeaderClass();
            foreach (DataFieldClass field in written.DataFieldClassList)
                read.DataFieldClassList.Add(new DataFieldClass { Ident = field.Ident, FieldNum = field.FieldNum, Len = field.Len, Adr = field.Adr });
            HeaderPatcher.ReadTables(new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(image, false), false), read, 0);

            List<ConnectEntry> back = new ConnectEntryKDF(read).GenerateConnectEntrysFromKDF();

            Assert.Equal(entries.Count, back.Count);
            for (int i = 0; i < entries.Count; i++)
            {
                Assert.Equal(entries[i].Inputs.Select(x => x.Address), back[i].Inputs.Select(x => x.Address));
                Assert.Equal(entries[i].Inputs.Select(x => x.type), back[i].Inputs.Select(x => x.type));
                Assert.Equal(entries[i].Outputs.Select(x => x.Address), back[i].Outputs.Select(x => x.Address));
                Assert.Equal(entries[i].LogicConnect, back[i].LogicConnect);
                Assert.Equal(entries[i].OutputFunction, back[i].OutputFunction);
                Assert.Equal(entries[i].SelectionType, back[i].SelectionType);
                Assert.Equal(entries[i].Edge, back[i].Edge);
                Assert.Equal(entries[i].disableIfInterrupt, back[i].disableIfInterrupt);
                Assert.Equal(entries[i].isInNeg, back[i].isInNeg);
            }
        }
    }
}
