using System.Text;

namespace System4000
{
    /// <summary>
    /// Encrypts logo files in the OpenSSL passphrase format of Protection; a file holds the base64 text.
    /// </summary>
    public static class AesCipher
    {
        /// <summary>
        /// The passphrase of the logo files: null until set.
        /// </summary>
        public static string Passphrase { get; set; }

        public static byte[] Encrypt(byte[] _plainBytes)
        {
            return Encoding.ASCII.GetBytes(new Protection().OpenSSLEncryptBytes(_plainBytes, Passphrase));
        }

        public static byte[] Decrypt(byte[] _cipherFile)
        {
            return new Protection().OpenSSLDecryptBytes(Encoding.ASCII.GetString(_cipherFile), Passphrase);
        }
    }
}
