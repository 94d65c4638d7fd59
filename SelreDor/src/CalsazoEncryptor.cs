/*
 * Exposes string encryption and decryption that delegate to an RSAHelper created per instance.
 * Encrypt turns text into Base64 RSA ciphertext with the public key embedded in RSAHelper. Decrypt
 * reverses it with the private key that RSAHelper loads from disk. Key loading happens when the
 * helper is built in the constructor, so any failure there surfaces when this class is created.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using SelreDor.Cryptography;

namespace SelreDor
{
    public class CalsazoEncryptor
    {
        /// <summary>
        /// Holds both keys for the lifetime of this instance, and every Encrypt and Decrypt call
        /// goes through it.
        /// </summary>
        private readonly RSAHelper _rsaHelper;

        private readonly string _AESKey = "<AES_KEY_BASE64>";
        private readonly string _AESIV = "<AES_IV_BASE64>";

        /// <summary>
        /// Building the helper reads the private key file, so this throws if a service directory is
        /// found but the key file is missing.
        /// </summary>
        public CalsazoEncryptor()
        {
            _rsaHelper = new RSAHelper();
        }

        public string Encrypt(string plainText)
        {
            return RSAEncryption(plainText);
        }

        /// <summary>
        /// Empty or whitespace input returns an empty string. Anything else needs the private key,
        /// which RSAHelper may not have found.
        /// </summary>
        public string Decrypt(string encrypted)
        {
            return RSADecryption(encrypted);
        }

        private byte[] AESEncryption(string plainText)
        {
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Convert.FromBase64String(_AESKey);
                aesAlg.IV = Convert.FromBase64String(_AESIV);

                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                using (var msEncrypt = new MemoryStream())
                {
                    using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    using (var swEncrypt = new StreamWriter(csEncrypt))
                    {
                        swEncrypt.Write(plainText);
                    }

                    return msEncrypt.ToArray();
                }
            }
        }

        private string AESDecryption(byte[] cipherTextBytes)
        {
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Convert.FromBase64String(_AESKey);
                aesAlg.IV = Convert.FromBase64String(_AESIV);

                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                using (var msDecrypt = new MemoryStream(cipherTextBytes))
                using (var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                using (var srDecrypt = new StreamReader(csDecrypt))
                {
                    return srDecrypt.ReadToEnd();
                }
            }
        }

        private string RSAEncryption(string plainText)
        {
            return _rsaHelper.Encrypt(plainText);
        }

        private string RSADecryption(string encrypted)
        {
            return _rsaHelper.Decrypt(encrypted);
        }
    }
}
