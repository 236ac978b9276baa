using System.Collections.Generic;
using System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class UpcRegelTests
    {
        [Fact]
        public void Regel_RefusesAnEmptyOrDuplicateNameAndARuleWithoutRecipients()
        {
            Regel brand = new Regel { Regelname = "Brand" };
            brand.UnterRegeln.Add(new Regel { Regelname = "Brand Nord", IstUnterregel = true });
            Regel regel = new Regel { Regelname = "Technik" };
            List<Regel> regeln = new List<Regel> { brand, regel };

            Assert.NotNull(regel.CheckRegel(regeln, " ", true));
            Assert.NotNull(regel.CheckRegel(regeln, "Brand", true));
            Assert.NotNull(regel.CheckRegel(regeln, "Brand Nord", true));
            Assert.NotNull(regel.CheckRegel(regeln, "Technik", false));
            // The rule keeps its own name; with ESPA messages blocked it needs no recipient.
            Assert.Null(regel.CheckRegel(regeln, "Technik", true));
            regel.BlockEspaMessage = true;
            Assert.Null(regel.CheckRegel(regeln, "Technik", false));
        }
    }
}
