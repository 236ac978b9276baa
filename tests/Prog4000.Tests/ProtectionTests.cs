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

        [Fact]
        public void OpenSSLDecryptString_ReadsTheOpenSslCommandLineFormat()
        {
            // echo -n "Linie 3, Melder 12: Flur Ost" | openssl enc -aes-256-cbc -md md5 -a -A -pass pass:Prog4000-Test
            const string fromOpenSsl = "U2FsdGVkX1+hZLJ3qhdg+qfW09HFAXCJI37iG5aK/TG1TbF2P5+gkx1/P+epIgML";

            Assert.Equal("Linie 3, Melder 12: Flur Ost", new Protection().OpenSSLDecryptString(fromOpenSsl, "Prog4000-Test"));
        }
    }
}
