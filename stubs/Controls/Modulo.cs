// Stand-in for the laboratory's program modules (Controls/*.dll, opened by MenuLab through
// reflection as Calsazo.Controls.<PRO_CLASS>): a plain UserControl with the properties
// MenuLab.bItem_ItemClick reads and sets, which shows what it was handed and applies its
// translations through the TelmeVan object it gets (by reflection: no reference to 002).
// Compiled twice: ControlNotificacoes.dll (NOTIFICACOES, program Util_Notificacoes) and
// ControlAnalises.dll (program Lab_Analises).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

[assembly: System.Reflection.AssemblyVersion("1.0.0.0")]
[assembly: System.Reflection.AssemblyFileVersion("1.0.0.0")]

namespace Calsazo.Controls
{
#if NOTIFICACOES
    public class ControlNotificacoes : UserControl
    {
        const string Id = "Util_Notificacoes", Titulo = "Notificações (módulo stand-in)";
        public int num_instancias => 1;
        public ControlNotificacoes() { Inicia(); }
#else
    public class ControlAnalises : UserControl
    {
        const string Id = "Lab_Analises", Titulo = "Análises (módulo stand-in)";
        public int num_instancias => 2;
        public ControlAnalises() { Inicia(); }
#endif
        private IContainer components = new Container();
        // Strings translated through Melnolia_Traducoes (key = original text).
        private Dictionary<string, string> dTraducoes = new Dictionary<string, string> { { "Recebido", "Recebido" } };
        private Label l_titulo, l_dados;
        private object telmeVan;

        public string id_programa => Id;
        public bool admin => false;
        public bool calsazo => false;
        public string tipo_acesso { get; set; }
        public string path_serv { get; set; }
        public string key { get; set; }
        public string login { get; set; }
        public string intext { get; set; }
        public DataSet setup_geral { get; set; }
        public DataSet tabelas_utilizador { get; set; }
        public string Empresa { get; set; }
        public string EmpresaReport { get; set; }
        public object DadosExtraInicializacaoModulo { get; set; }
        public object TelmeVan
        {
            get => telmeVan;
            set { telmeVan = value; Traduz(); Mostra(); }
        }

        void Inicia()
        {
            Name = GetType().Name;
            new ToolTip(components);
            l_titulo = new Label { Name = "l_titulo", Text = Titulo, Dock = DockStyle.Top, Height = 30, Font = new Font(Font.FontFamily, 14, FontStyle.Bold) };
            l_dados = new Label { Name = "l_dados", Dock = DockStyle.Fill, Text = "" };
            Controls.Add(l_dados);
            Controls.Add(l_titulo);
            HandleCreated += (s, e) => Mostra();
        }

        // MenuLab calls this when the login or the key changes (Ctrl+F12).
        public void InicializacaoVars() => Mostra();

        void Traduz()
        {
            if (telmeVan == null) return;
            var tipo = telmeVan.GetType();
            tipo.GetMethod("FormLoad", new[] { typeof(UserControl), typeof(string) })?.Invoke(telmeVan, new object[] { this, Id });
            var getString = tipo.GetMethod("GetString", new[] { typeof(UserControl), typeof(string), typeof(string) });
            foreach (var k in new List<string>(dTraducoes.Keys))
                if (getString?.Invoke(telmeVan, new object[] { this, k, Id }) is string s && s != "") dTraducoes[k] = s;
        }

        void Mostra()
        {
            int linhasSetup = setup_geral?.Tables["MELNOLIA_SETUP"]?.Rows.Count ?? 0;
            string tabelas = tabelas_utilizador == null ? "" : string.Join(", ", tabelas_utilizador.Tables.Cast<DataTable>().Select(t => t.TableName + " (" + t.Rows.Count + ")"));
            l_dados.Text = dTraducoes["Recebido"] + ":\n" +
                "id_programa: " + id_programa + "\ntipo_acesso: " + tipo_acesso + "\npath_serv: " + path_serv + "\nkey: " + key +
                "\nlogin: " + login + "\nintext: " + intext + "\nEmpresa: " + Empresa + "\nEmpresaReport: " + EmpresaReport +
                "\nsetup_geral: " + linhasSetup + " parâmetros\ntabelas_utilizador: " + tabelas +
                "\nDadosExtraInicializacaoModulo: " + DadosExtraInicializacaoModulo + "\nTelmeVan: " + (telmeVan == null ? "-" : telmeVan.GetType().FullName);
        }
    }
}
