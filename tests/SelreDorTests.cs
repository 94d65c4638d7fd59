using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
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
            Assert.Equal(string.Empty, encryptor.Decrypt(""));
        }

        [Fact]
        public void TokenManager_KeepsClearsAndRevokes()
        {
            TokenManager.SetTokens("t1", "r1");
            Assert.Equal("t1", TokenManager.Token);
            Assert.Equal("r1", TokenManager.RefreshToken);

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string server = $"http://127.0.0.1:{port}/";
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(server);
                listener.Start();
                var received = Task.Run(() =>
                {
                    var ctx = listener.GetContext();
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    string result = ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " " + ctx.Request.ContentType + " " + body;
                    ctx.Response.StatusCode = 200;
                    ctx.Response.Close();
                    return result;
                });
                TokenManager.RevokeRefreshToken(server);
                Assert.True(received.Wait(10000));
                Assert.StartsWith("POST /ServicosCore/Auth.API/Auth/refresh/revoke application/json", received.Result);
                Assert.Matches("\"RefreshToken\":\\s*\"r1\"", received.Result);
            }

            TokenManager.ClearTokens();
            Assert.Null(TokenManager.Token);
            Assert.Null(TokenManager.RefreshToken);
        }
    }
}
