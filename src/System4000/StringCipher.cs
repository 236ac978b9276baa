namespace System4000
{
    /// <summary>
    /// Encrypts texts (device descriptions, log lines) in the OpenSSL passphrase format of Protection.
    /// </summary>
    public static class StringCipher
    {
        /// <summary>
        /// The passphrase the program uses: null until set.
        /// </summary>
        public static string Passphrase { get; set; }

        public static string Encrypt(string _plainText, string _passphrase)
        {
            return new Protection().OpenSSLEncrypt(_plainText, _passphrase);
        }

        public static string Decrypt(string _cipherText, string _passphrase)
        {
            return new Protection().OpenSSLDecryptString(_cipherText, _passphrase);
        }
    }
}
