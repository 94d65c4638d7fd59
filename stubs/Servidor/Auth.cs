// Stand-in for the laboratory's JSON auth API (ServicosCore/Auth.API/Auth/authenticate,
// .../refresh, .../refresh/revoke). A plain sign-in stand-in: the client encrypts login and
// password with an RSA public key whose private key nobody here has, so this CANNOT read them and
// accepts any non-empty pair without checking it (the real check of the password is the normal
// login, ObtemAuth + BuscaUtilizadorProgramas2). It issues, rotates and revokes tokens.
// Answers are plain text "<token><newline><refreshToken>", as FormLogin and MenuLab split them.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Servidor
{
    static class Auth
    {
        static readonly HashSet<string> refreshTokens = new HashSet<string>();

        static string Campo(string json, string nome)
        {
            var m = Regex.Match(json, "\"" + nome + "\"\\s*:\\s*\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : "";
        }

        public static void Atende(HttpListenerContext c, string acao, byte[] body)
        {
            string json = Encoding.UTF8.GetString(body), resposta = null;
            lock (refreshTokens)
            {
                if (c.Request.HttpMethod != "POST") { Texto(c, 405, "Method Not Allowed"); return; }
                switch (acao.TrimEnd('/').ToLowerInvariant())
                {
                    case "authenticate":
                        if (Campo(json, "Login") != "" && Campo(json, "Password") != "") resposta = Tokens();
                        else { Texto(c, 401, "SLC-ERROR-106"); return; }
                        break;
                    case "refresh":
                        if (refreshTokens.Remove(Campo(json, "RefreshToken"))) resposta = Tokens();
                        else { Texto(c, 401, "SLC-ERROR-107"); return; }
                        break;
                    case "refresh/revoke":
                        refreshTokens.Remove(Campo(json, "RefreshToken"));
                        resposta = "";
                        break;
                    default: Texto(c, 404, "Not Found"); return;
                }
            }
            Texto(c, 200, resposta);
        }

        static string Tokens()
        {
            string token = Convert.ToBase64String(Guid.NewGuid().ToByteArray()), refresh = Guid.NewGuid().ToString("N");
            refreshTokens.Add(refresh);
            return token + Environment.NewLine + refresh;
        }

        static void Texto(HttpListenerContext c, int status, string s) => Host.Responde(c, status, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(s));
    }
}
