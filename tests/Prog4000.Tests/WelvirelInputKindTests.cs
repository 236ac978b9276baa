using System.Collections.Generic;
using Controls;
using SYLELIA.System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class WelvirelInputKindTests
    {
        [Fact]
        public void ConnectEntries_ReadFromTheKdf_TakeAnInterruptRecordOnlyForAnInterruptInput()
        {
            FixHeaderClass kdf = new FixHeaderClass();
            kdf.KDF = "K";
            // A detector-filter interrupt with the same detector number as the plain input.
            kdf.TKDIMTInterruptList.Add(new TKDIMTInterrupt { iTyp = TKDIMTInterrupt.Typ_e.K, iMelder = 3 });
            TKDIMTIn plain = new TKDIMTIn { Address = "11", type = eObjectType.ConnectInput, iMelder = 3 };
            TKDIMTIn interrupt = new TKDIMTIn { Address = "12", type = eObjectType.ConnectInput, iMelder = 4, eTyp = TKDIMTIn.Typ_e.Interrupt };
            TKDIMTOut output = new TKDIMTOut { Address = "21" };
            kdf.TKDIMTInList.Add(plain);
            kdf.TKDIMTInList.Add(interrupt);
            kdf.TKDIMTOutList.Add(output);
            ConnectEntry plainEntry = new ConnectEntry();
            plainEntry.Inputs.Add(plain);
            plainEntry.Outputs.Add(output);
            ConnectEntry interruptEntry = new ConnectEntry { LogicConnect = ConnectEntry.LogicConnect_e.Takt };
            interruptEntry.Inputs.Add(interrupt);
            interruptEntry.Outputs.Add(output);

            ConnectEntryKDF table = new ConnectEntryKDF(kdf);
            table.GenerateKDFEntrysFromConnectEntrys(new List<ConnectEntry> { plainEntry, interruptEntry });
            List<ConnectEntry> back = table.GenerateConnectEntrysFromKDF();

            Assert.Equal(2, back.Count);
            Assert.Null(back[0].InterruptInfo);
            Assert.NotNull(back[1].InterruptInfo);
        }
    }
}
