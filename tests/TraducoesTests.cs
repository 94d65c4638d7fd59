using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Calsazo.Servicos;
using Calsazo.servTraducoes;
using Xunit;

namespace Calsazo.Tests
{
    [Collection("Servidor")]
    public class TraducoesTests
    {
        private readonly ServidorFixture _servidor;

        public TraducoesTests(ServidorFixture servidor) { _servidor = servidor; }

        private ServicoTraducoes Proxy() => new ServicoTraducoes { Url = _servidor.Url + "Servicos/ServicoTraducoes.asmx" };

        // Scanned by GetToBD as the program's own forms: direct Form / UserControl subclasses with designer fields.
        public class FormRelatorio : Form
        {
            private IContainer components = new Container();
            private Dictionary<string, string> dTraducoes = new Dictionary<string, string> { { "Imprimir", "Imprimir" } };
            public Label l_titulo = new Label { Name = "l_titulo", Text = "Relatório" };
            public FormRelatorio() { Name = "FormRelatorio"; Text = "Relatórios"; Controls.Add(l_titulo); }
        }

        public class ControlAnalises : UserControl
        {
            private IContainer components = new Container();
            public Label l_titulo = new Label { Name = "l_titulo", Text = "Análises (módulo stand-in)" };
            public ControlAnalises() { Name = "ControlAnalises"; Controls.Add(l_titulo); }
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
                Assert.Equal("Análises (módulo stand-in)", uc.l_titulo.Text);
                t.SetFromBD("Lab_Analises");
                t.FormLoad(uc, "Lab_Analises");
                Assert.Equal("Analyses (stand-in module)", uc.l_titulo.Text);
                Assert.Equal("Received", t.GetString(uc, "Recebido", "Lab_Analises"));
            }

            var original = new Melnolia_Traducoes(Proxy(), 0, "chave");
            original.SetFromBD("Lab_Analises");
            using (var uc = new ControlAnalises())
            {
                original.FormLoad(uc, "Lab_Analises");
                Assert.Equal("Análises (módulo stand-in)", uc.l_titulo.Text);
                Assert.Equal("Recebido", original.GetString(uc, "Recebido", "Lab_Analises"));
            }
        }

        [Fact]
        public void GetToBD_SendsTheCaptionsOfTheAssemblysForms()
        {
            var t = new Melnolia_Traducoes(Proxy(), 2, "chave");
            t.GetToBD(typeof(FormRelatorio).Assembly, "TST_Traducoes", 2);

            DataTable dt = new DataTable("MELNOLIA_TRADUCOES");
            Proxy().TelmeVanucoesBusca("chave", "TelmeVanucoes", "TST_Traducoes", 2, ref dt);
            var linhas = dt.Rows.Cast<DataRow>().Select(r => $"{r["Form"]}|{r["Control"]}|{r["Original"]}").ToList();
            Assert.Contains("FormRelatorio|l_titulo|Relatório", linhas);
            Assert.Contains("ControlAnalises|l_titulo|Análises (módulo stand-in)", linhas);
            Assert.Contains(linhas, l => l.StartsWith("FormRelatorio|") && l.EndsWith("|Imprimir"));
        }
    }
}
