/*
 * Encrypts and decrypts UTF-8 strings with RSA and exchanges the ciphertext as Base64. The
 * constructor loads both keys once. The public key comes from a PEM block embedded in the source.
 * The private key comes from a PEM file located by walking the application's base directory.
 * Encrypt uses only the public key, so it still works when no private key was found, and only
 * Decrypt then throws.
 */
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace SelreDor.Cryptography
{
    public class RSAHelper : IRSAHelper
    {
        /// <summary>
        /// Null when GetPrivateKeyFromPemFile finds no matching service directory, and Decrypt
        /// checks for this.
        /// </summary>
        private readonly RSACryptoServiceProvider PrivateKey;
        private readonly RSACryptoServiceProvider PublicKey;

        public RSAHelper()
        {
            PrivateKey = GetPrivateKeyFromPemFile();
            PublicKey = GetPublicKeyFromPemFile();
        }

        /// <summary>
        /// Criptografa o conteúdo de um valor utilizando a chave pública.
        /// </summary>
        /// <param name="plainText">Texto a ser criptografado.</param>
        /// <returns>Valor criptografado.</returns>
        public string Encrypt(string plainText)
        {
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            // Passing false selects PKCS#1 v1.5 padding, so input longer than the key's byte
            // length minus 11 throws. Decrypt must use the same setting.
            byte[] encryptedBytes = PublicKey.Encrypt(plainTextBytes, false);

            return Convert.ToBase64String(encryptedBytes);
        }

        /// <summary>
        /// Descriptografa o conteúdo de um valor utilizando a chave privada.
        /// </summary>
        /// <param name="encrypted">Valor a ser descriptografado.</param>
        /// <returns>Valor descriptografado.</returns>
        public string Decrypt(string encrypted)
        {
            if (string.IsNullOrWhiteSpace(encrypted))
                return string.Empty;

            if (PrivateKey == null)
                throw new Exception("Chave privada não encontrada");

            // Input that is not Base64 throws FormatException here, before any decryption.
            byte[] encryptedBytes = Convert.FromBase64String(encrypted);
            byte[] plainTextBytes = PrivateKey.Decrypt(encryptedBytes, false);
            return Encoding.UTF8.GetString(plainTextBytes, 0, plainTextBytes.Length);
        }

        private RSACryptoServiceProvider GetPublicKeyFromPemFile()
        {
            var publicKeyFileContents =
            @"-----BEGIN PUBLIC KEY-----
            MIIBITANBgkqhkiG9w0BAQEFAAOCAQ4AMIIBCQKCAQB9e6Vd04l9waVbsguFhra+
            mOXlGdiXrdvnGEAdhlKpzZj/hkfGFwqGOmVCNNmPacapu6ysT8SBVwf7s8tu/9Kq
            Tf+Z2kEkiKCchaAvNroX+4JNN368vmaCa4YApg5NSXWn9M4QxHy6RGGm4FMTK8sc
            uO3/LDlvm7u0UVEWS9YkyPGZSK1bZTr3IP/CmhPiun7asH9hOBdDgVXxxZ5i4SVK
            Nc7CPrzJhA4tc9349Xku0PGYbtn+4+SpdBGfGU2ePhbm0zj8dG09rnh3H85QUfq1
            +k1RCHk/2bC2s8vkKicjDxsvV4sQ8fu4sCgV12zABnb6lH+b/FMJqIaA5ZpCusF9
            AgMBAAE=
            -----END PUBLIC KEY-----";

            using (var txtReader = new StringReader(publicKeyFileContents))
            {
                PemReader pr = new PemReader(txtReader);
                // The block is a SubjectPublicKeyInfo PEM, which the reader returns as
                // RsaKeyParameters, and the cast fails for any other key type.
                RsaKeyParameters publicKeyParameters = (RsaKeyParameters)pr.ReadObject();
                var rsaParameters = DotNetUtilities.ToRSAParameters(publicKeyParameters);


                RSACryptoServiceProvider csp = new RSACryptoServiceProvider();
                csp.ImportParameters(rsaParameters);
                return csp;
            }
        }


        private RSACryptoServiceProvider GetPrivateKeyFromPemFile()
        {
            // Path segments are upper-cased before comparison, so matching against these names
            // ignores case.
            string[] dirsServicos = new string[] { "SERVICOSCORE", "SERVICOS", "SERVICOSMOBILE" };

            var rootPath = AppDomain.CurrentDomain.BaseDirectory.Split(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });

            string dirParent = string.Empty;
            string actualPath = string.Empty;

            // Rebuilds the path one segment at a time and stops at the first match. For a base
            // directory C:\apps\Servicos\api\bin\ the match is Servicos, actualPath is
            // C:\apps\Servicos\, its parent is C:\apps, and the key is read from
            // C:\apps\ServicosCore\rsa-private-key.pem.
            foreach (string segment in rootPath)
            {
                actualPath += $"{segment}{Path.DirectorySeparatorChar}";

                if (dirsServicos.Any(dirName => dirName == segment.ToUpper()))
                {
                    dirParent = new DirectoryInfo(actualPath).Parent?.FullName;
                    break;
                }
            }

            // No matching segment, or a match at the root with no parent, leaves this empty or
            // null, which yields no private key rather than an error.
            if (string.IsNullOrWhiteSpace(dirParent))
                return null;

            string privateKeyFilePath = Path.Combine(dirParent, "ServicosCore", "rsa-private-key.pem");
            string privateKeyFileContents = File.ReadAllText(privateKeyFilePath);

            using (var txtReader = new StringReader(privateKeyFileContents))
            {
                PemReader pr = new PemReader(txtReader);
                // The file must parse to a key pair, and any other PEM object makes this cast
                // throw.
                AsymmetricCipherKeyPair KeyPair = (AsymmetricCipherKeyPair)pr.ReadObject();
                var rsaParameters = DotNetUtilities.ToRSAParameters((RsaPrivateCrtKeyParameters)KeyPair.Private);

                RSACryptoServiceProvider csp = new RSACryptoServiceProvider();
                csp.ImportParameters(rsaParameters);
                return csp;
            }
        }
    }
}
