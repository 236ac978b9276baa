using System4000_CableLength;
using Xunit;

namespace Prog4000.Tests
{
    public class CableTests
    {
        [Fact]
        public void GetResistance_AndSetResistance_AreInverse()
        {
            Cable cable = new Cable(2, 1);

            double resistance = cable.GetResistance();
            cable.Length = 0;
            cable.SetResistance(resistance);

            Assert.Equal(11370029, resistance);
            Assert.Equal(2, cable.Length);
        }

        [Fact]
        public void SetResistance_CapsTheLengthAtFive()
        {
            Cable cable = new Cable(1, 1);

            cable.SetResistance(1000000000);

            Assert.Equal(5, cable.Length);
        }
    }
}
