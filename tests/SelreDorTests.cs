/*
 * Checks the encryptor in SelreDor: each encryption gives one 256-byte base64 block that changes
 * between calls, and decryption without the private key file fails with its own message.
 */
using System;
using SelreDor;
using Xunit;

namespace Calsazo.Tests
{
    public class SelreDorTests
    {
        [Fact]
        public void Encrypt_GivesOneRsaBlockThatDiffersEachTime()
        {
            var encryptor = new CalsazoEncryptor();
            string a = encryptor.Encrypt("utilizador|segredo");
            string b = encryptor.Encrypt("utilizador|segredo");
            Assert.Equal(256, Convert.FromBase64String(a).Length);
            Assert.NotEqual(a, b);
        }

        [Fact]
        public void Decrypt_WithoutPrivateKeyFile_FailsWithItsOwnMessage()
        {
            var encryptor = new CalsazoEncryptor();
            var err = Assert.Throws<Exception>(() => encryptor.Decrypt(encryptor.Encrypt("x")));
            Assert.Equal("Chave privada não encontrada", err.Message);
            // Empty input returns empty without needing the key.
            Assert.Equal(string.Empty, encryptor.Decrypt(""));
        }
    }
}
