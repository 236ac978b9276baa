using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace System4000
{
    /// <summary>
    /// Class for protecting text and bytes
    /// </summary>
    public partial class Protection
    {
        /// <summary>
        /// Initiate the protection class
        /// </summary>
        public Protection()
        {
        }

        /// <summary>
        /// Encrypt the plain text message using the given key or pass phrase
        /// </summary>
        /// <param name="plainText">Plain text to be encrypted</param>
        /// <param name="passphrase">The key or pass phrase to be used for encryption</param>
        /// <returns></returns>
        public String OpenSSLEncrypt(String plainText, String passphrase)
        {
            byte[] hashedPassword, securityKey;

            // generate salt - 8 bytes of random data
            Byte[] salt = new Byte[8];
            // A fresh random salt means the same text and passphrase encrypt differently on every
            // call.
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
            rng.GetBytes(salt);

            // derive key and IV from password and salt
            PasswordDeriveBytes(passphrase, salt, out hashedPassword, out securityKey);

            // encrypt bytes
            Byte[] encryptedBytes = OpenSSLEncrypt(plainText, hashedPassword, securityKey);

            // prepend salt (8 bytes) to encrypted data
            Byte[] saltBytes = new Byte[salt.Length + encryptedBytes.Length + 8];
            // OpenSSL salted layout: "Salted__" (8 bytes), salt (8), ciphertext. For example, 32
            // bytes of ciphertext give 48 bytes, which is 64 Base64 characters.
            Buffer.BlockCopy(Encoding.UTF8.GetBytes("Salted__"), 0, saltBytes, 0, 8);
            Buffer.BlockCopy(salt, 0, saltBytes, 8, salt.Length);
            Buffer.BlockCopy(encryptedBytes, 0, saltBytes, salt.Length + 8, encryptedBytes.Length);

            return Convert.ToBase64String(saltBytes);
        }

        /// <summary>
        /// Decrypt the plain text using the given key or pass phrase
        /// </summary>
        /// <param name="encrypted">The chipher text as bytes</param>
        /// <param name="passphrase">The key or passphrase</param>
        /// <returns></returns>
        public byte[] OpenSSLDecryptBytes(String encrypted, String passphrase)
        {
            // Throws FormatException if the input is not valid Base64.
            byte[] encryptedBytesWithSalt = Convert.FromBase64String(encrypted);

            byte[] salt = new byte[8];
            // The first 16 bytes are the 8-byte "Salted__" header and the 8-byte salt. Input
            // shorter than 16 bytes makes this negative, and the array allocation then throws. The
            // header bytes themselves are never checked.
            int encryptedBytesLength = encryptedBytesWithSalt.Length - 16;
            byte[] encryptedBytes = new byte[encryptedBytesLength];

            // Copy the bytes to the arrays
            Buffer.BlockCopy(encryptedBytesWithSalt, 8, salt, 0, salt.Length);
            Buffer.BlockCopy(encryptedBytesWithSalt, salt.Length + 8, encryptedBytes, 0, encryptedBytesLength);

            // Deriving Key and IV; security key from password
            PasswordDeriveBytes(passphrase, salt, out byte[] hashedPassword, out byte[] securityKey);

            // Final decryption
            return OpenSSLDecrypt(encryptedBytes, hashedPassword, securityKey);
        }

        /// <summary>
        /// Decrypt the given chipher text with the given pass phrase
        /// </summary>
        /// <param name="encrypted">The chiphered text</param>
        /// <param name="passphrase">The pass phrase</param>
        /// <returns></returns>
        public String OpenSSLDecryptString(String encrypted, String passphrase)
        {
            byte[] encryptedBytesWithSalt = Convert.FromBase64String(encrypted);

            byte[] salt = new byte[8];
            // Same layout as OpenSSLDecryptBytes: 8 header bytes, 8 salt bytes, then ciphertext.
            int encryptedBytesLength = encryptedBytesWithSalt.Length - 16;
            byte[] encryptedBytes = new byte[encryptedBytesLength];


            // Copy the bytes to the arrays
            Buffer.BlockCopy(encryptedBytesWithSalt, 8, salt, 0, salt.Length);
            Buffer.BlockCopy(encryptedBytesWithSalt, salt.Length + 8, encryptedBytes, 0, encryptedBytesLength);

            // Deriving Key and IV; security key from password
            PasswordDeriveBytes(passphrase, salt, out byte[] hashedPassword, out byte[] securityKey);

            // Final decryption
            return OpenSSLDecryptText(encryptedBytes, hashedPassword, securityKey);
        }

        /// <summary>
        /// Derive bytes
        /// </summary>
        /// <param name="passphrase">The pass phrase</param>
        /// <param name="salt">The salt</param>
        /// <param name="hashedPassword">The hashed password</param>
        /// <param name="securityKey">The security key</param>
        private static void PasswordDeriveBytes(string passphrase, byte[] salt, out byte[] hashedPassword, out byte[] securityKey)
        {
            List<byte> allBytes = new List<byte>();
            // A null passphrase makes GetBytes throw.
            byte[] passwordBytes = Encoding.UTF8.GetBytes(passphrase);
            byte[] hash = new byte[] { };
            MD5 md5 = MD5.Create();
            bool SkipHashingLoop = false;
            while (!SkipHashingLoop)
            {
                // Each round hashes the previous digest, then the passphrase, then the salt. The
                // first round has no digest, so it hashes only passphrase plus salt.
                byte[] bytes = new byte[hash.Length + passwordBytes.Length + salt.Length];
                Buffer.BlockCopy(hash, 0, bytes, 0, hash.Length);
                Buffer.BlockCopy(passwordBytes, 0, bytes, hash.Length, passwordBytes.Length);
                Buffer.BlockCopy(salt, 0, bytes, hash.Length + passwordBytes.Length, salt.Length);
                hash = md5.ComputeHash(bytes);
                allBytes.AddRange(hash);
                // Each MD5 round adds 16 bytes, so three rounds give exactly 48: 32 go to
                // hashedPassword and 16 to securityKey. This matches OpenSSL's EVP_BytesToKey with
                // MD5 and one iteration.
                if (allBytes.Count >= 48)
                    SkipHashingLoop = true;
            }
            hashedPassword = new byte[32];
            securityKey = new byte[16];
            allBytes.CopyTo(0, hashedPassword, 0, 32);
            allBytes.CopyTo(32, securityKey, 0, 16);
            md5.Dispose();
            md5 = null;
        }

        /// <summary>
        /// Run bytes through an encryptor or decryptor
        /// </summary>
        /// <param name="transform">The crypto transform</param>
        /// <param name="data">The byte array to transform</param>
        /// <returns></returns>
        private static byte[] TransformBytes(ICryptoTransform transform, byte[] data)
        {
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    cs.Write(data, 0, data.Length);
                    // Writes the final padded block into the stream. Without this, the last block
                    // would be missing from the output.
                    cs.FlushFinalBlock();
                    return ms.ToArray();
                }
            }
        }
    }
}
