// Stand-in for the laboratory's ServicoUtilizadores.asmx: login, users, menus, favourites,
// notifications, company switch and dashboard, only the methods MenuLab calls, answered from
// Dados.xml. The normal login is really checked: the message FormLogin.b_OK_Click builds is
// decrypted with the same keys (the "<...>" strings as they stand in the client) and key
// derivation (MD5 of the UTF-8 password, what CryptDeriveKey("RC2","MD5",128) gives) and the
// login/password pair is compared with the data (SHA-256 of the password).
// Active Directory (IsValidADUser, LoginAD) is a plain stand-in: the client encrypts the AD
// credentials with an RSA public key whose private key nobody here has, so it accepts them
// without reading them and maps every AD login to the setup parameter AD_LOGIN_MELNOLIA.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services;
using static Servidor.Dados;

namespace Servidor
{
    /// <summary>
    /// Answers the client's user web methods by reading and writing the tables of Dados through Usa
    /// and Grava, with two static stores shared by every request. ObtemAuth must be called before
    /// login: it adds a 16-character key to chavesCifra and keeps only the newest 100.
    /// BuscaUtilizadorProgramas2 then tries those keys newest first and removes the first one whose
    /// decryption succeeds and contains '#', so each key serves one login; the text before the last
    /// '#' is the login and the rest is the Base64 of the password. SendMFACode keeps only the
    /// latest six-digit code per login, and CheckMFACode accepts it once after trimming the input.
    /// Menu keeps the programs the user may use in a company and drops menu groups left with no
    /// program; the session key from AbreSessao is what ActualizaUtilizadorPassword and the company
    /// switch check.
    /// </summary>
    public class UtilizadorAD { public string Message; public string LoginMelnoliaLab; }

    [WebService(Namespace = "http://tempuri.org/")]
    public class ServicoUtilizadores : WebService
    {
        const string Semente = "<TEMPORARY_KEY_SEED>", Pvf = "<LOGIN_PVF>", Pvf2 = "<LOGIN_PVF2>",
            PrefixoCifra = "<CIPHER_KEY_PREFIX>", MarcaAD = "<AD_LOGIN_MARKER>", ChaveServico = "<SERVICE_ACCESS_KEY>";
        static readonly List<string> chavesCifra = new List<string>();
        static readonly Dictionary<string, string> codigosMfa = new Dictionary<string, string>();

        public static string Hash(string s) => string.Concat(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));

        static string Decifra(string base64, string password)
        {
            var des = new TripleDESCryptoServiceProvider { IV = new byte[8], Key = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(password)) };
            byte[] c = Convert.FromBase64String(base64);
            return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(c, 0, c.Length));
        }

        static DataRow Utilizador(DataSet d, string login) => d.T("UTILIZADORES").Select("UTL_LOGIN = '" + Q(login) + "'").FirstOrDefault();
        static bool Admin(DataRow u) => u["UTL_SUPERUSER"].ToString() == "Admin";

        static IEnumerable<string> Empresas(DataSet d, DataRow u) => Admin(u)
            ? d.T("M_EMP_EMPRESAS").Rows.Cast<DataRow>().Select(r => r["EMP_EMPRESA"].ToString())
            : d.T("PERMISSOES").Select("UTL_LOGIN = '" + Q(u["UTL_LOGIN"].ToString()) + "'").Select(r => r["EMP_EMPRESA"].ToString()).Distinct();

        // GRUPOSMENU and PROGRAMAS_UTILIZADOR of a user in a company (administrators: every program).
        static DataTable[] Menu(DataSet d, DataRow u, string empresa)
        {
            var progs = Copia(d.T("PROGRAMAS"), "PROGRAMAS_UTILIZADOR", null);
            progs.Columns.Add("PRO_ACESSO");
            foreach (DataRow p in progs.Select())
            {
                var perm = d.T("PERMISSOES").Select($"UTL_LOGIN = '{Q(u["UTL_LOGIN"].ToString())}' AND EMP_EMPRESA = '{Q(empresa)}' AND PRO_ID = '{Q(p["PRO_ID"].ToString())}'").FirstOrDefault();
                if (Admin(u)) p["PRO_ACESSO"] = "iaep";
                else if (perm != null) p["PRO_ACESSO"] = perm["PRO_ACESSO"];
                else p.Delete();
            }
            progs.AcceptChanges();
            var grupos = new DataView(d.T("GRUPOSMENU"), null, "GRM_ORDEM", DataViewRowState.CurrentRows).ToTable("GRUPOSMENU");
            foreach (DataRow g in grupos.Select())
                if (progs.Select("GRM_ID = '" + Q(g["GRM_ID"].ToString()) + "'").Length == 0) g.Delete();
            grupos.AcceptChanges();
            return new[] { grupos, progs };
        }

        [WebMethod]
        public int ObtemTipoLogin(string chave)
        {
            if (chave != ChaveServico) throw new UnauthorizedAccessException("Acesso negado");
            return Usa(d => int.TryParse(Setup(d, "TIPO_LOGIN"), out int t) ? t : 0);
        }

        [WebMethod]
        public string ActualizaDadosComputador(string frase, string machineName, string sid, string osName, string osArchitecture, string osVersion,
            string framework, string processor, string processorCores, string memory, string crystalReports)
        {
            if (frase != Semente) return "Acesso negado";
            return Grava(d =>
            {
                var t = d.T("COMPUTADORES");
                var r = t.Select("MACHINE_NAME = '" + Q(machineName) + "'").FirstOrDefault() ?? t.Rows.Add();
                r.ItemArray = new object[] { machineName, sid, osName, osArchitecture, osVersion, framework, processor, processorCores, memory, crystalReports, DateTime.Now };
                return "ON";
            });
        }

        [WebMethod]
        public string ObtemAuth(string frase, out string auth)
        {
            auth = null;
            if (frase != Semente) return "Acesso negado";
            auth = Guid.NewGuid().ToString("N").Substring(0, 16);
            lock (chavesCifra) { chavesCifra.Add(auth); if (chavesCifra.Count > 100) chavesCifra.RemoveAt(0); }
            return "";
        }

        [WebMethod]
        public string BuscaUtilizadorProgramas2(string frase, string programa, ref DataSet dsUtilizador, ref string empresaSeleccionada)
        {
            string[] partes;
            try { partes = Decifra(frase, Pvf).Split('|'); }
            catch (Exception) { return "Mensagem de login inválida"; }
            if (partes.Length < 3 || !partes[0].StartsWith("@@@;") || partes[2] != Pvf2) return "Mensagem de login inválida";
            bool ad = partes.Contains(MarcaAD);
            string loginPass = null;
            lock (chavesCifra)
                for (int k = chavesCifra.Count - 1; k >= 0 && loginPass == null; k--)
                    try { loginPass = Decifra(partes[1], PrefixoCifra + chavesCifra[k]); if (loginPass.Contains("#")) chavesCifra.RemoveAt(k); else loginPass = null; }
                    catch (CryptographicException) { }
            int i = loginPass?.LastIndexOf('#') ?? -1;
            if (i < 0) return "Nao Encontrou";
            string login = loginPass.Substring(0, i), password;
            try { password = Encoding.UTF8.GetString(Convert.FromBase64String(loginPass.Substring(i + 1))); }
            catch (FormatException) { return "Nao Encontrou"; }
            DataSet resposta = null; string empresa = null;
            string r = Usa(d =>
            {
                var u = Utilizador(d, login);
                if (u == null || (!ad && u["UTL_PASSWORD"].ToString() != Hash(password))) return "Nao Encontrou";
                empresa = u["UTL_EMPRESA"].ToString();
                var ut = Copia(d.T("UTILIZADORES"), "UTILIZADORES", "UTL_LOGIN = '" + Q(login) + "'", "UTL_LOGIN", "UTL_NOME", "UTL_SUPERUSER", "UTL_INTEXT");
                ut.Columns.Add("UTL_KEY");
                ut.Rows[0]["UTL_KEY"] = AbreSessao(login, empresa);
                var emp = d.T("M_EMP_EMPRESAS").Clone();
                foreach (string e in Empresas(d, u)) emp.ImportRow(d.T("M_EMP_EMPRESAS").Select("EMP_EMPRESA = '" + Q(e) + "'").First());
                resposta = Conjunto(new[] { ut }.Concat(Menu(d, u, empresa)).Concat(new[] { emp }).ToArray());
                return "";
            });
            dsUtilizador = resposta; empresaSeleccionada = empresa;
            return r;
        }

        [WebMethod]
        public string BuscaFatoresAutenticacao(string frase, string programa, string login, bool soAtivos, ref DataSet dsFatoresAuth)
        {
            dsFatoresAuth = Usa(d => Conjunto(Copia(d.T("FATORES_AUTENTICACAO"), "FATORES_AUTENTICACAO", "UTL_LOGIN = '" + Q(login) + "'" + (soAtivos ? " AND UAF_ATIVO = 1" : ""))));
            return "";
        }

        // The code goes to the server's output: the stand-in for the mail or SMS.
        [WebMethod]
        public string SendMFACode(string frase, string programa, string login, string[] mfas)
        {
            string codigo = new Random().Next(0, 1000000).ToString("D6");
            lock (codigosMfa) codigosMfa[login ?? ""] = codigo;
            Console.WriteLine("Servidor: código de autenticação para {0} ({1}): {2}", login, string.Join(", ", mfas ?? new string[0]), codigo);
            return "";
        }

        // "" when the code is right (the last one sent to this login; a TOTP app has no secret here).
        [WebMethod]
        public string CheckMFACode(string frase, string programa, string login, string code, bool totp)
        {
            lock (codigosMfa)
            {
                if (!codigosMfa.TryGetValue(login ?? "", out string c) || c != (code ?? "").Trim()) return "Código inválido!";
                codigosMfa.Remove(login);
                return "";
            }
        }

        [WebMethod]
        public string BuscaUtilizador(string frase, string programa, string login_id, ref DataSet utilizadores)
        {
            utilizadores = Usa(d =>
            {
                var t = Copia(d.T("UTILIZADORES"), "UTILIZADORES", "UTL_LOGIN = '" + Q(login_id) + "'");
                t.Columns.Remove("UTL_PASSWORD");
                t.Columns.Add("UTL_DIASVALIDADE", typeof(int));
                foreach (DataRow r in t.Rows)
                    r["UTL_DIASVALIDADE"] = r.IsNull("UTL_DATAVALIDADE") ? 0 : (int)Math.Ceiling(((DateTime)r["UTL_DATAVALIDADE"] - DateTime.Now).TotalDays);
                return Conjunto(t);
            });
            return utilizadores.Tables[0].Rows.Count == 0 ? "Nao Encontrou" : "";
        }

        [WebMethod]
        public string ActualizaUtilizadorPassword(string frase, string programa, string login, string password)
        {
            if (Sessao(frase)?[0] != login) return "Sessão inválida";
            return Grava(d =>
            {
                var u = Utilizador(d, login);
                u["UTL_PASSWORD"] = Hash(password);
                if (u["UTL_PASSWDTIPO"].ToString() == "Pede Nova Passw") u["UTL_PASSWDTIPO"] = "Normal";
                return "";
            });
        }

        [WebMethod]
        public bool IsValidADUser(string login) => Usa(d => Setup(d, "AD_LOGIN_MELNOLIA") != "");

        [WebMethod]
        public UtilizadorAD LoginAD(string loginPassword) =>
            Usa(d => Setup(d, "AD_LOGIN_MELNOLIA") is string l && l != "" ? new UtilizadorAD { Message = "", LoginMelnoliaLab = l }
                                                                        : new UtilizadorAD { Message = "Utilizador AD sem acesso", LoginMelnoliaLab = "" });

        [WebMethod]
        public string LogOff(string frase, string programa) { FechaSessao(frase); return ""; }

        [WebMethod]
        public string ObtemPermissoesUtilizador(string frase, string programa, string login_id, string empresa, ref DataSet ds_utilizador)
        {
            ds_utilizador = Usa(d =>
            {
                var u = Copia(d.T("UTILIZADORES"), "UTILIZADORES", "UTL_LOGIN = '" + Q(login_id) + "'");
                u.Columns.Remove("UTL_PASSWORD");
                var r = Conjunto(u);
                if (u.Rows.Count == 1) r.Tables.Add(Menu(d, Utilizador(d, login_id), empresa)[1]);
                return r;
            });
            return "";
        }

        [WebMethod]
        public string BuscaFavoritosPorUtilizador(string frase, string programa, string utilizador, ref DataSet dsFavoritos)
        {
            dsFavoritos = Usa(d => Conjunto(Copia(d.T("UTILIZADORES_FAVORITOS"), "UTILIZADORES_FAVORITOS", "UTL_LOGIN = '" + Q(utilizador) + "'")));
            return "";
        }

        // The client calls this to add and to remove a favourite: it toggles.
        [WebMethod]
        public string ActualizaFavoritosDoUtilizador(string frase, string programa, string utilizador, string programaFav) => Grava(d =>
        {
            var t = d.T("UTILIZADORES_FAVORITOS");
            var r = t.Select($"UTL_LOGIN = '{Q(utilizador)}' AND PRO_ID = '{Q(programaFav)}'").FirstOrDefault();
            if (r != null) r.Delete(); else t.Rows.Add(utilizador, programaFav);
            return "";
        });

        const string PorLer = "NTF_LIDA = false AND NTF_RECEPTOR = '{0}' AND NTF_TIPO = '{1}'";

        [WebMethod]
        public string ExisteNotificacoesPorLer(string frase, string programa, string receptor) =>
            Usa(d => d.T("NOTIFICACOES").Select(string.Format(PorLer, Q(receptor), "Email")).Length.ToString());

        [WebMethod]
        public string BuscaNotificacoesGerais(string frase, string programa, string receptor, ref DataSet ds_notifGerais)
        {
            ds_notifGerais = Usa(d => Conjunto(Copia(d.T("NOTIFICACOES"), "NOTIFICACOES_GERAIS", string.Format(PorLer, Q(receptor), "Geral"))));
            return "";
        }

        // campo 0 = read flag (the only one the client sets).
        [WebMethod]
        public string ActualizaCampoNotificacoes(string frase, string programa, long notificacaoId, int campo, bool flag) => Grava(d =>
        {
            var r = d.T("NOTIFICACOES").Select("NOTIFICACAOID = " + notificacaoId).FirstOrDefault();
            if (r == null) return "Nao Encontrou";
            if (campo != 0) return "Campo desconhecido";
            r["NTF_LIDA"] = flag;
            return "";
        });

        [WebMethod]
        public string BuscaFraseOutraEmpresaMaisProgramasUtilizador(string frase, string programa, string empresa, out string novaFrase, out DataSet dsUtilizador)
        {
            string n = null; DataSet ds = null;
            string[] s = Sessao(frase);
            string r = s == null ? "Sessão inválida" : Usa(d =>
            {
                var u = Utilizador(d, s[0]);
                if (!Empresas(d, u).Contains(empresa)) return "Sem acesso à empresa " + empresa;
                ds = Conjunto(Menu(d, u, empresa));
                FechaSessao(frase);
                n = AbreSessao(s[0], empresa);
                return "";
            });
            novaFrase = n; dsUtilizador = ds;
            return r;
        }

        #region Dashboard

        [WebMethod]
        public string UtilizadorPesquisasDashboard(string frase, string programa, string login, ref DataSet ds)
        {
            ds = Usa(d => Conjunto(Copia(d.T("UTILIZADOR_DASHBOARD"), "UTILIZADOR_DASHBOARD", "UTL_LOGIN = '" + Q(login) + "'")));
            return "";
        }

        // Each search (PESQUISAS_DASHBOARD) is run on the data: the rows of DAS_TABELA matching
        // DAS_FILTRO ({login} = the user), as the XML fragment "<Linha Col="..." />..." the client reads.
        [WebMethod]
        public string ObtemResultadosDashboard(string frase, string programa, DataTable dt, ref DataSet ds)
        {
            string login = Sessao(frase)?[0] ?? "";
            ds = Usa(d =>
            {
                var res = new DataTable("RESULTADOS_DASHBOARD");
                res.Columns.Add("DAS_SP_NOME"); res.Columns.Add("DAS_RESULTADO");
                foreach (DataRow p in dt?.Rows.Cast<DataRow>() ?? new DataRow[0])
                {
                    var q = d.T("PESQUISAS_DASHBOARD").Select("DAS_SP_NOME = '" + Q(p["UDA_SP_NOME"].ToString()) + "'").FirstOrDefault();
                    if (q == null || res.Select("DAS_SP_NOME = '" + Q(q["DAS_SP_NOME"].ToString()) + "'").Length > 0) continue;
                    var linhas = Copia(d.T(q["DAS_TABELA"].ToString()), "Linha", q["DAS_FILTRO"].ToString().Replace("{login}", Q(login)), q["DAS_COLUNAS"].ToString().Split(','));
                    var xml = new StringBuilder();
                    foreach (DataRow l in linhas.Rows)
                        xml.Append("<Linha").Append(string.Concat(linhas.Columns.Cast<DataColumn>().Select(c =>
                            $" {c.ColumnName}=\"{System.Security.SecurityElement.Escape(l[c].ToString())}\""))).Append(" />");
                    res.Rows.Add(q["DAS_SP_NOME"], xml.Length > 0 ? xml.ToString() : "<Linha Total=\"0\" />");
                }
                return Conjunto(res);
            });
            return "";
        }

        [WebMethod]
        public string ObtemUtilizadorPesquisasDashboardSettings(string frase, string programa, string login, ref DataSet ds)
        {
            ds = Usa(d => Conjunto(Copia(d.T("PESQUISAS_DASHBOARD_SETTINGS"), "PESQUISAS_DASHBOARD_SETTINGS", "UTL_LOGIN = '" + Q(login) + "'")));
            return "";
        }

        [WebMethod]
        public string ObtemUtilizadorDashboardSettings(string frase, string programa, string login, ref DataSet ds)
        {
            ds = Usa(d => Conjunto(Copia(d.T("DASHBOARD_SETTINGS"), "DASHBOARD_SETTINGS", "UTL_LOGIN = '" + Q(login) + "'")));
            return "";
        }

        [WebMethod]
        public string GravaUtilizadorDashboardSettings(string frase, string programa, string login, short udsDock, bool udsStartState) => Grava(d =>
        {
            var t = d.T("DASHBOARD_SETTINGS");
            var r = t.Select("UTL_LOGIN = '" + Q(login) + "'").FirstOrDefault() ?? t.Rows.Add(login);
            r["UDS_DOCK"] = udsDock; r["UDS_START_STATE"] = udsStartState;
            return "";
        });

        [WebMethod]
        public string GravaUtilizadorPesquisasDashboardSettings(string frase, string programa, DataTable dt) => Grava(d =>
        {
            var t = d.T("PESQUISAS_DASHBOARD_SETTINGS");
            foreach (DataRow n in dt?.Rows.Cast<DataRow>() ?? new DataRow[0])
            {
                string login = n["UTL_LOGIN"].ToString(), nome = n["UDA_SP_NOME"].ToString();
                var r = t.Select($"UTL_LOGIN = '{Q(login)}' AND UDA_SP_NOME = '{Q(nome)}'").FirstOrDefault() ?? t.Rows.Add(login, nome);
                r["UDPS_IS_SHOW"] = Convert.ToBoolean(n["UDPS_IS_SHOW"]);
            }
            return "";
        });

        #endregion
    }
}
