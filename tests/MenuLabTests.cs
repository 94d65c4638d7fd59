using System.Linq;
using Calsazo.Forms;
using DevExpress.XtraTab;
using Xunit;

namespace Calsazo.Tests
{
    [Collection("Servidor")]
    public class MenuLabTests
    {
        private readonly ServidorFixture _servidor;

        public MenuLabTests(ServidorFixture servidor) { _servidor = servidor; }

        [Fact]
        public void MainWindow_OpensAProgramAsATab()
        {
            using (MenuLab menuLab = Programa.AbreMenuLab(_servidor.Url, "maria", "Maria#2024"))
            {
                var tabs = Ui.Campo<XtraTabControl>(menuLab, "tc_programas");
                menuLab.AbrePrograma("Lab_Analises", false, null);
                Ui.Espera(() => tabs.TabPages.Cast<XtraTabPage>().Any(p => p.Text == "Análises"));
            }
        }
    }
}
