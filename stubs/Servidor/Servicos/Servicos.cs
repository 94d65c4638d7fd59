// Stand-ins for the laboratory's smaller web services (ServicoUtilitarios, ServicoLogsETraces,
// ServicoTraducoes, ServicoActualizacoes, ServicoAparelhos, ServicoFacturacao and the release-notes
// ServicoCalsazoServer): only the methods the client calls, answered from Dados.xml and, for the
// updates, from the files under Controls/.
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web.Services;
using static Servidor.Dados;

namespace Servidor
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ServicoUtilitarios : WebService
    {
        [WebMethod]
        public string BuscaSetup(string frase, string programa, ref DataSet ds)
        {
            ds = Usa(d => Conjunto(d.T("MELNOLIA_SETUP").Copy()));
            return "";
        }
    }

    [WebService(Namespace = "http://tempuri.org/")]
    public class ServicoLogsETraces : WebService
    {
        [WebMethod]
        public void Log(string frase, string programa, string log, string stackTrace, string message) =>
            Grava(d => d.T("LOGS").Rows.Add(DateTime.Now, Sessao(frase)?[0] ?? "", programa, log, stackTrace, message));

        [WebMethod]
        public DateTime Busca_data_do_servidor() => DateTime.Now;
    }

    // MELNOLIA_TRADUCOES: one row per translated caption (Programa, Form, IdiomaID, ControlType,
    // Control, Property, Original, Value, ToolTip, ValueToolTip), as Melnolia_Traducoes reads it.
    [WebService(Namespace = "http://tempuri.org/")]
    public class ServicoTraducoes : WebService
    {
        static DataTable Traducoes(string filtro) => Usa(d => Copia(d.T("MELNOLIA_TRADUCOES"), "MELNOLIA_TRADUCOES", filtro));

        [WebMethod]
        public string TelmeVanucoesLoadextras(string frase, int idiomaId, ref DataTable dt)
        {
            dt = Traducoes("Programa LIKE 'EXT_%' AND IdiomaID = " + idiomaId);
            return "";
        }

        [WebMethod]
        public string TelmeVanucoesBusca(string frase, string programa, string programId, int idiomaId, ref DataTable dt)
        {
            dt = Traducoes("Programa = '" + Q(programId) + "' AND IdiomaID = " + idiomaId);
            return "";
        }

        // TELMEVAN_EXTRAS: the extra modules (FileName, Version, Class) whose captions MenuLab exports.
        [WebMethod]
        public string TelmeVanucoesGetExtras(string frase, ref DataTable dt)
        {
            dt = Usa(d => d.T("TELMEVAN_EXTRAS").Copy());
            return "";
        }

        // Adds the captions not known yet; known ones keep their translation.
        [WebMethod]
        public string TelmeVanucoesInserir(string frase, string programa, DataTable dt) => Grava(d =>
        {
            var t = d.T("MELNOLIA_TRADUCOES");
            foreach (DataRow r in dt?.Rows.Cast<DataRow>() ?? new DataRow[0])
            {
                string f = string.Join(" AND ", new[] { "Programa", "Form", "ControlType", "Control", "Property", "Original" }
                    .Select(c => c + " = '" + Q(r[c].ToString()) + "'")) + " AND IdiomaID = " + Convert.ToInt32(r["IdiomaID"]);
                if (t.Select(f).Length > 0) continue;
                t.Rows.Add(t.Columns.Cast<DataColumn>().Select(c => dt.Columns.Contains(c.ColumnName) ? r[c.ColumnName] : DBNull.Value).ToArray());
            }
            return "";
        });
    }

    // Answers from the files under Controls/ (served by plain GET by the host).
    // "OFF" = the session key is unknown (the client says the session expired).
    [WebService(Namespace = "http://tempuri.org/")]
    public class ServicoActualizacoes : WebService
    {
        static string Ficheiro(string nome) => FicheiroControls(nome);

        [WebMethod]
        public string VerificaFicheiro(string frase, string programa, string ficheiro, DateTime dataUltimaEscrita, string versao, out DateTime dataCriacao, out DateTime dataModificacao)
        {
            string f = Ficheiro(ficheiro);
            dataCriacao = dataModificacao = DateTime.MinValue;
            if (Sessao(frase) == null) return "OFF";
            if (f == null) return "";
            dataCriacao = File.GetCreationTime(f);
            dataModificacao = File.GetLastWriteTime(f);
            string v = FileVersionInfo.GetVersionInfo(f).FileVersion;
            return (dataModificacao - dataUltimaEscrita).TotalSeconds > 2 || (!string.IsNullOrEmpty(versao) && !string.IsNullOrEmpty(v) && v != versao) ? "Update" : "";
        }

        [WebMethod]
        public string ActualizaPrograma(string frase, string programa, string ficheiro, [System.Xml.Serialization.XmlElement(DataType = "base64Binary")] out byte[] ficheiroBytes)
        {
            string f = Ficheiro(ficheiro);
            ficheiroBytes = null;
            if (Sessao(frase) == null) return "OFF";
            if (f != null) ficheiroBytes = File.ReadAllBytes(f);
            return "";
        }

        // MODULOS_EXTRA: files every user gets besides the programs of the menu.
        [WebMethod]
        public string ObtemListaModulosExtra(string frase, string programa, ref DataSet ds)
        {
            if (Sessao(frase) == null) return "OFF";
            ds = Usa(d => Conjunto(Copia(d.T("MODULOS_EXTRA"), "PROGRAMAS_UTILIZADOR", null, "PRO_FICHEIRO")));
            return "";
        }

        // The files the client has older than the server's (or not at all).
        [WebMethod]
        public string ObtemListaProgramasActualizar(string frase, string programa, DataSet dsProgramasDatas, ref DataSet dsProgramasActualizar)
        {
            if (Sessao(frase) == null) return "OFF";
            var t = new DataTable("PROGRAMASACTUALIZAR");
            t.Columns.Add("PA_FICHEIRO"); t.Columns.Add("PA_DATA_CRIACAO", typeof(DateTime)); t.Columns.Add("PA_DATA_MODIFICACAO", typeof(DateTime));
            foreach (DataRow r in dsProgramasDatas?.Tables["PROGRAMASDATAS"]?.Rows.Cast<DataRow>() ?? new DataRow[0])
            {
                string nome = r["PA_FICHEIRO"].ToString().Trim(), f = Ficheiro(nome);
                if (f == null || t.Select("PA_FICHEIRO = '" + Q(nome) + "'").Length > 0) continue;
                DateTime cliente = r.IsNull("PA_DATETIME") ? DateTime.MinValue : (DateTime)r["PA_DATETIME"];
                if ((File.GetLastWriteTime(f) - cliente).TotalSeconds > 2) t.Rows.Add(nome, File.GetCreationTime(f), File.GetLastWriteTime(f));
            }
            dsProgramasActualizar = Conjunto(t);
            return "";
        }
    }

    [WebService(Namespace = "http://tempuri.org/")]
    public class ServicoAparelhos : WebService
    {
        // The devices' connection data, from the setup parameters APARELHOS_*.
        [WebMethod]
        public string ObtemAparelhosXml(string acesso, ref string instancia, ref string basedados, ref string login, ref string password)
        {
            if (acesso != "<APARELHOS_SERVICE_KEY>") return "Acesso negado";
            string[] v = Usa(d => new[] { "INSTANCIA", "BASEDADOS", "LOGIN", "PASSWORD" }.Select(p => Setup(d, "APARELHOS_" + p)).ToArray());
            instancia = v[0]; basedados = v[1]; login = v[2]; password = v[3];
            return "";
        }
    }

    [WebService(Namespace = "http://tempuri.org/")]
    public class ServicoFacturacao : WebService
    {
        // Frees the billing lots (LOTES) the user holds.
        [WebMethod]
        public string LibertaLotesUser(string frase, string programa, string user) => Grava(d =>
        {
            foreach (DataRow r in d.T("LOTES").Select("LOT_UTILIZADOR = '" + Q(user) + "'")) r["LOT_UTILIZADOR"] = "";
            return "";
        });
    }

    // Release notes of the product (RELEASE_NOTES) and their attachments (RELEASE_NOTES_ATTACHS).
    [WebService(Namespace = "http://tempuri.org/")]
    public class ServicoCalsazoServer : WebService
    {
        // Notes of the packs up to the given one (master: every pack), with their attachment count.
        [WebMethod]
        public DataSet ObtemReleaseNotes(long produtoId, string pack, bool master) => Usa(d =>
        {
            int.TryParse(pack, out int p);
            var t = Copia(d.T("RELEASE_NOTES"), "RELEASE_NOTES", "ProdutoId = " + produtoId);
            foreach (DataRow r in t.Select())
                if (!master && !(int.TryParse(r["Pack"].ToString(), out int rp) && rp <= p)) r.Delete();
            t.AcceptChanges();
            t.Columns.Remove("ProdutoId");
            t.Columns.Add("CountAttachments", typeof(int));
            foreach (DataRow r in t.Rows) r["CountAttachments"] = d.T("RELEASE_NOTES_ATTACHS").Select("ReleaseNoteId = " + r["Id"]).Length;
            return Conjunto(t);
        });

        [WebMethod]
        public DataSet ObtemReleaseNoteAttachs(long releaseNoteId) =>
            Usa(d => Conjunto(Copia(d.T("RELEASE_NOTES_ATTACHS"), "RELEASE_NOTES_ATTACHS", "ReleaseNoteId = " + releaseNoteId)));
    }
}
