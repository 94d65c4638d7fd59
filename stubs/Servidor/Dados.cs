// Stand-in for the laboratory's database: one XML DataSet file (Dados.xml, inline schema) read
// once and written back after every change the client makes. Also keeps the open sessions.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;

namespace Servidor
{
    public static class Dados
    {
        public static string Ficheiro, Controls;
        const string Comentario = " Stand-in for the laboratory's database (stubs/Servidor, see its README): users admin, maria,"
            + " joao (expired), rita (must change password), pedro (two-factor); password = login with capital initial + \"#2024\"."
            + " Rewritten by the server on every change. ";
        static DataSet ds;
        static readonly object trinco = new object();
        // session key -> { login, company }
        static readonly Dictionary<string, string[]> sessoes = new Dictionary<string, string[]>();

        public static T Usa<T>(Func<DataSet, T> f)
        {
            lock (trinco)
            {
                if (ds == null) { ds = new DataSet(); ds.ReadXml(Ficheiro, XmlReadMode.ReadSchema); }
                return f(ds);
            }
        }

        public static T Grava<T>(Func<DataSet, T> f)
        {
            lock (trinco)
            {
                T r = Usa(f);
                ds.AcceptChanges();
                using (var w = XmlWriter.Create(Ficheiro, new XmlWriterSettings { Indent = true }))
                {
                    w.WriteComment(Comentario);
                    ds.WriteXml(w, XmlWriteMode.WriteSchema);
                }
                return r;
            }
        }

        // A file of Controls/ by name, any case (as on the Windows server); null when there is none.
        public static string FicheiroControls(string nome) => Directory.Exists(Controls)
            ? Directory.GetFiles(Controls).FirstOrDefault(f => string.Equals(Path.GetFileName(f), nome, StringComparison.OrdinalIgnoreCase)) : null;

        public static DataTable T(this DataSet d, string nome) => d.Tables[nome];
        public static string Q(string s) => (s ?? "").Replace("'", "''");

        // A copy of the rows of `t` matching `filtro`, with only `colunas` (all when none).
        public static DataTable Copia(DataTable t, string nome, string filtro, params string[] colunas)
        {
            var v = new DataView(t, filtro, null, DataViewRowState.CurrentRows);
            return colunas.Length == 0 ? v.ToTable(nome) : v.ToTable(nome, false, colunas);
        }

        public static DataSet Conjunto(params DataTable[] tabelas)
        {
            var r = new DataSet("NewDataSet");
            foreach (var t in tabelas) r.Tables.Add(t);
            return r;
        }

        public static string Setup(DataSet d, string parametro) =>
            d.T("MELNOLIA_SETUP").Select("EDS_PARAMETRO = '" + Q(parametro) + "'").Select(r => r["EDS_VALOR"].ToString()).FirstOrDefault() ?? "";

        public static string AbreSessao(string login, string empresa)
        {
            string chave = Guid.NewGuid().ToString("N");
            lock (sessoes) sessoes[chave] = new[] { login, empresa };
            return chave;
        }

        public static string[] Sessao(string chave) { lock (sessoes) return chave != null && sessoes.TryGetValue(chave, out var s) ? s : null; }
        public static void FechaSessao(string chave) { lock (sessoes) sessoes.Remove(chave ?? ""); }
    }
}
