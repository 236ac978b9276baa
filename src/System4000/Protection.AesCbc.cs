using System;
using System.Security.Cryptography;
using System.Text;

namespace System4000
{
    public partial class Protection
    {
        /// <summary>
        /// Encrypt the plain text with AES-256-CBC (PKCS7 padding)
        /// </summary>
        /// <param name="plainText">Plain text to be encrypted</param>
        /// <param name="key">The 32-byte key</param>
        /// <param name="iv">The 16-byte initialisation vector</param>
        public Byte[] OpenSSLEncrypt(String plainText, byte[] key, byte[] iv)
        {
            return OpenSSLEncrypt(Encoding.UTF8.GetBytes(plainText), key, iv);
        }

        private static Byte[] OpenSSLEncrypt(byte[] plainBytes, byte[] key, byte[] iv)
        {
            using (Aes aes = CreateAes(key, iv))
            {
                return TransformBytes(aes.CreateEncryptor(), plainBytes);
            }
        }

        /// <summary>
        /// Decrypt AES-256-CBC (PKCS7 padding) cipher bytes
        /// </summary>
        public byte[] OpenSSLDecrypt(byte[] encryptedBytes, byte[] key, byte[] iv)
        {
            using (Aes aes = CreateAes(key, iv))
            {
                return TransformBytes(aes.CreateDecryptor(), encryptedBytes);
            }
        }

        /// <summary>
        /// Decrypt AES-256-CBC (PKCS7 padding) cipher bytes into UTF-8 text
        /// </summary>
        public String OpenSSLDecryptText(byte[] encryptedBytes, byte[] key, byte[] iv)
        {
            return Encoding.UTF8.GetString(OpenSSLDecrypt(encryptedBytes, key, iv));
        }

        /// <summary>
        /// Encrypt bytes in the same OpenSSL format as OpenSSLEncrypt(String, String): base64 of
        /// "Salted__", the 8-byte salt and the cipher bytes. OpenSSLDecryptBytes reverses it.
        /// </summary>
        public String OpenSSLEncryptBytes(byte[] plainBytes, String passphrase)
        {
            Byte[] salt = new Byte[8];
            RandomNumberGenerator.Fill(salt);

            PasswordDeriveBytes(passphrase, salt, out byte[] hashedPassword, out byte[] securityKey);
            Byte[] encryptedBytes = OpenSSLEncrypt(plainBytes, hashedPassword, securityKey);

            Byte[] saltBytes = new Byte[salt.Length + encryptedBytes.Length + 8];
            Buffer.BlockCopy(Encoding.UTF8.GetBytes("Salted__"), 0, saltBytes, 0, 8);
            Buffer.BlockCopy(salt, 0, saltBytes, 8, salt.Length);
            Buffer.BlockCopy(encryptedBytes, 0, saltBytes, salt.Length + 8, encryptedBytes.Length);

            return Convert.ToBase64String(saltBytes);
        }

        private static Aes CreateAes(byte[] key, byte[] iv)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.KeySize = 256;
            aes.Key = key;
            aes.IV = iv;
            return aes;
        }
    }
}
