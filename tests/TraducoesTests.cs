/*
 * These xUnit tests run Melnolia_Traducoes against the shared test server and check four things.
 * FormLoad and GetString apply a program's translations to a form or user control once the
 * constructor or SetFromBD has loaded them. GetToBD scans an assembly's Form and UserControl
 * classes and exports their texts as rows under a program name, which a later SetFromBD and
 * FormLoad apply back. The Linhas helper reads the exported rows from the server so the tests can
 * check them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Calsazo.Servicos;
using Calsazo.servTraducoes;
using Xunit;

namespace Calsazo.Tests
{
    /// <summary>
    /// The test classes in this xUnit collection share one ServidorFixture instance and do not run
    /// in parallel with each other, so rows exported under a program name here are seen by later
    /// calls within the same test.
    /// </summary>
    [Collection("Servidor")]
    public class TraducoesTests
    {
        private readonly ServidorFixture _servidor;

        public TraducoesTests(ServidorFixture servidor) { _servidor = servidor; }

        /// <summary>
        /// A new proxy is built on each call, and the fixture's Url is concatenated directly with
        /// the service path. Changing WsTrad.Url on a translator therefore never affects these
        /// helper calls.
        /// </summary>
        private ServicoTraducoes Proxy() => new ServicoTraducoes { Url = _servidor.Url + "Servicos/ServicoTraducoes.asmx" };

        // Scanned by GetToBD as the program's own forms: direct Form / UserControl subclasses with designer fields.
        public class FormRelatorio : Form
        {
            private IContainer components = new Container();
            private Dictionary<string, string> dTraducoes = new Dictionary<string, string> { { "Imprimir", "Imprimir" } };
            public Label l_titulo = new Label { Name = "l_titulo", Text = "Relatório" };
            public DataGridView dgv = new DataGridView { Name = "dgv" };
            public CheckedListBox clb = new CheckedListBox { Name = "clb" };   // filled at run time
            /// <summary>
            /// Without table styles, this grid is exported under the key "dg_notas.Notas", which is
            /// the grid name plus its CaptionText.
            /// </summary>
            public DataGrid dg_notas = new DataGrid { Name = "dg_notas", CaptionText = "Notas" };   // no table styles
            public string Imprimir => dTraducoes["Imprimir"];
            public FormRelatorio()
            {
                Name = "FormRelatorio"; Text = "Relatórios";
                dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "c_num", HeaderText = "Número", ToolTipText = "Número do processo" });
                Controls.AddRange(new Control[] { l_titulo, dgv, clb, dg_notas });
            }
        }

        public class ControlAnalises : UserControl
        {
            private IContainer components = new Container();
            public Label l_titulo = new Label { Name = "l_titulo", Text = "Análises (módulo stand-in)" };
            public DataGrid dg = new DataGrid { Name = "dg" };
            public DataGridTextBoxColumn c_proc = new DataGridTextBoxColumn { HeaderText = "Nº Proc." };
            public ControlAnalises()
            {
                Name = "ControlAnalises";
                dg.TableStyles.Add(new DataGridTableStyle());
                dg.TableStyles[0].GridColumnStyles.Add(c_proc);
                Controls.AddRange(new Control[] { l_titulo, dg });
            }
        }

        // A dialog built with its data (no parameterless constructor): GetToBD passes it by.
        public class FormDetalhe : Form
        {
            public FormDetalhe(string processo) { Text = processo; }
        }

        [Fact]
        public void ExtrasLoadedByConstructor_TranslateFormAndStrings()
        {
            var t = new Melnolia_Traducoes(Proxy(), 2, "chave");
            using (var form = new FormRelatorio())
            {
                t.FormLoad(form, "EXT_Relatorios.FormRelatorio");
                Assert.Equal("Report", form.l_titulo.Text);
                Assert.Equal("Print", t.GetString(form, "Imprimir", "EXT_Relatorios.FormRelatorio"));
                // "Fechar" has no loaded translation, so GetString returns the text passed in
                // unchanged.
                Assert.Equal("Fechar", t.GetString(form, "Fechar", "EXT_Relatorios.FormRelatorio"));
            }
        }

        [Fact]
        public void SetFromBD_LoadsAProgramOnDemand_AndLanguageZeroLeavesTheOriginal()
        {
            var t = new Melnolia_Traducoes(Proxy(), 2, "chave");
            using (var uc = new ControlAnalises())
            {
                t.FormLoad(uc, "Lab_Analises");
                // The "Lab_Analises" translations have not been loaded yet, so FormLoad leaves the
                // text as it was.
                Assert.Equal("Análises (módulo stand-in)", uc.l_titulo.Text);
                t.SetFromBD("Lab_Analises");
                t.FormLoad(uc, "Lab_Analises");
                Assert.Equal("Analyses (stand-in module)", uc.l_titulo.Text);
                Assert.Equal("Received", t.GetString(uc, "Recebido", "Lab_Analises"));
            }

            // With language 0, the original texts are kept even after SetFromBD has loaded the
            // program.
            var original = new Melnolia_Traducoes(Proxy(), 0, "chave");
            original.SetFromBD("Lab_Analises");
            using (var uc = new ControlAnalises())
            {
                original.FormLoad(uc, "Lab_Analises");
                Assert.Equal("Análises (módulo stand-in)", uc.l_titulo.Text);
                Assert.Equal("Recebido", original.GetString(uc, "Recebido", "Lab_Analises"));
            }
        }

        private List<string> Linhas(string programa)
        {
            DataTable dt = new DataTable("MELNOLIA_TRADUCOES");
            // The table is passed by ref, so the rows are read from whatever table the call leaves
            // in dt. Each row is projected as "Form|Control|Original".
            Proxy().TelmeVanucoesBusca("chave", "TelmeVanucoes", programa, 2, ref dt);
            return dt.Rows.Cast<DataRow>().Select(r => $"{r["Form"]}|{r["Control"]}|{r["Original"]}").ToList();
        }

        // A module's export (debug: every value "#" + control key) comes back and applies to its forms; a
        // translator's row already on the server keeps its translation. An export whose call failed leaves
        // nothing for the next module's export.
        [Fact]
        public void GetToBD_ExportsTheAssemblysForms_WhichThenApplyIt_AndAFailedExportLeavesNothingBehind()
        {
            var t = new Melnolia_Traducoes(Proxy(), 2, "chave");
            t.WsTrad.Url = _servidor.Url + "Servicos/Nenhum.asmx";
            t.GetToBD(typeof(FormRelatorio).Assembly, "TST_Traducoes", 2, true);
            t.WsTrad.Url = Proxy().Url;
            t.GetToBD(Assembly.Load(new WebClient().DownloadData(_servidor.Url + "Controls/ControlAnalises.dll")), "TST_Modulo", 2);
            // Every row under TST_Modulo names ControlAnalises, so none of the FormRelatorio rows
            // from the failed call carried over into this export.
            Assert.All(Linhas("TST_Modulo"), l => Assert.StartsWith("ControlAnalises|", l));

            var traducao = new DataTable("MELNOLIA_TRADUCOES");
            foreach (string c in new[] { "Programa", "Form", "IdiomaID", "ControlType", "Control", "Property", "Original", "Value", "ToolTip", "ValueToolTip" })
                traducao.Columns.Add(c);
            traducao.Rows.Add("TST_Traducoes", "FormRelatorio", "2", "DataGridViewTextBoxColumn", "dgv.c_num", "HeaderText", "Número", "Number", "Número do processo", "Process number");
            Proxy().TelmeVanucoesInserir("chave", "TelmeVanucoes", traducao);
            t.GetToBD(typeof(FormRelatorio).Assembly, "TST_Traducoes", 2);

            var linhas = Linhas("TST_Traducoes");
            Assert.Contains("FormRelatorio|l_titulo|Relatório", linhas);
            // The ControlAnalises class nested in this test assembly is also exported under
            // TST_Traducoes.
            Assert.Contains("ControlAnalises|l_titulo|Análises (módulo stand-in)", linhas);
            Assert.Contains("FormRelatorio|dg_notas.Notas|Notas", linhas);
            Assert.Contains(linhas, l => l.StartsWith("FormRelatorio|") && l.EndsWith("|Imprimir"));

            t.SetFromBD("TST_Traducoes");
            using (var form = new FormRelatorio())
            using (var uc = new ControlAnalises())
            {
                form.clb.Items.AddRange(new object[] { "Urgente", "Repetir" });
                t.FormLoad(form, "TST_Traducoes");
                t.FormLoad(uc, "TST_Traducoes");
                Assert.Equal("#FormRelatorio", form.Text);
                Assert.Equal("#l_titulo", form.l_titulo.Text);
                Assert.Equal("#FormRelatorio", form.Imprimir);
                Assert.Equal("Number", form.dgv.Columns["c_num"].HeaderText);
                Assert.Equal("Process number", form.dgv.Columns["c_num"].ToolTipText);
                Assert.Equal(new object[] { "Urgente", "Repetir" }, form.clb.Items.Cast<object>());
                Assert.Equal("#dg.Nº Proc.", uc.c_proc.HeaderText);
            }
        }
    }
}
