using System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class ProtectionTests
    {
        [Fact]
        public void OpenSSLEncrypt_IsReadBackByOpenSSLDecryptString()
        {
            Protection protection = new Protection();

            string cipherText = protection.OpenSSLEncrypt("Linie 3, Melder 12: Flur Ost", "Prog4000-Test");

            Assert.StartsWith("U2FsdGVkX1", cipherText);
            Assert.Equal("Linie 3, Melder 12: Flur Ost", protection.OpenSSLDecryptString(cipherText, "Prog4000-Test"));
        }
    }
}
