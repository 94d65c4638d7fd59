using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calsazo.Forms;
using Xunit;

namespace Calsazo.Tests
{
    [Collection("Servidor")]
    public class ActualizacoesTests
    {
        private readonly ServidorFixture _servidor;

        public ActualizacoesTests(ServidorFixture servidor) { _servidor = servidor; }

        // The login keeps the user first in login.dat and downloads the modules; a module missing when its
        // program is clicked in the ribbon is asked for, installed from the server and opened.
        [Fact]
        public void Login_SavesTheUser_DownloadsTheModules_AndAMissingOneIsInstalledWhenItsProgramIsClicked()
        {
            string controls = Programa.Ficheiro("Controls");
            string modulo = Path.Combine(controls, "ControlAnalises.dll");
            if (Directory.Exists(controls))
                Directory.Delete(controls, true);

            Programa.Arranca(_servidor.Url, "maria", "Maria#2024", m =>
            {
                Assert.Equal("maria", File.ReadLines(Programa.Ficheiro("login.dat")).First());
                Assert.True(File.Exists(modulo));
                Assert.True(File.Exists(Path.Combine(controls, "MelnoliaLib.dll")));

                File.Delete(modulo);
                string pergunta = null;
                Ui.QuandoAbrir<FormPerguntaActualizacao>(f =>
                {
                    pergunta = Ui.Campo<Label>(f, "l_texto").Text;
                    Ui.Campo<Button>(f, "b_instalar").PerformClick();
                });
                MenuLabTests.Clica(m, "bItem_ItemClick", MenuLabTests.Item(m, "Lab_Analises"));
                Assert.Contains("ControlAnalises.dll não está instalado", pergunta);
                Assert.True(File.Exists(modulo));
                Assert.Equal(new[] { "Análises" }, MenuLabTests.Separadores(m));
            });
        }
    }
}
