using System.Linq;
using System.Text;
using System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class Ethr3CertificateTests
    {
        private static int IndexOf(byte[] data, byte[] part)
        {
            for (int i = 0; i + part.Length <= data.Length; i++)
            {
                if (data.Skip(i).Take(part.Length).SequenceEqual(part))
                    return i;
            }
            return -1;
        }

        [Fact]
        public void CertificatePackage_HoldsTheCertificateAndItsFileName()
        {
            byte[] certificate = new byte[] { 0x30, 0x82, 0x01, 0x0A, 0x02, 0x82, 0x01, 0x01, 0x00, 0xC3 };
            CALROVAN.FixHeaderClass header = new CALROVAN.FixHeaderClass();

            byte[] package = Ethr3Help.CreateCertificatePackage(certificate, @"C:\certs\root.pem", header);

            // The records: the length of the certificate and where the name starts in the name block.
            Assert.Equal("10", header.QUAVIDEXTlsList.Single().DataLength);
            Assert.Equal("1", header.QUAVIDEXTlsList.Single().NameOffset);
            Assert.Equal(certificate, header.QUAVIDEXBinaryList.Single().Data);
            Assert.Equal("\nC:\\certs\\root.pem\n", Encoding.ASCII.GetString(header.QUAVIDEXStringList.Single().Strings));

            // Read back from the serialized package: the certificate, then the name block.
            int certificateAt = IndexOf(package, certificate);
            int nameAt = IndexOf(package, Encoding.ASCII.GetBytes("\nC:\\certs\\root.pem\n"));
            Assert.True(certificateAt > 0);
            Assert.True(nameAt > certificateAt);
        }
    }
}
