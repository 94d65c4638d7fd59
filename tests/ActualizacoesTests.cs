/*
 * Checks what signing in does to the local Controls folder: maria is saved as the first line of
 * login.dat, ControlAnalises.dll and MelnoliaLib.dll are downloaded, and the updater is replaced
 * by the server's copy. The test first empties Controls and plants a zero-filled 4096-byte updater
 * dated 2020, so a replaced file shows up as bytes equal to the server's download. Inside the
 * started main window it then deletes the module, answers the install question and clicks the
 * program's ribbon item, which brings the module back and opens its tab.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Calsazo.Forms;
using Xunit;

namespace Calsazo.Tests
{
    /// <summary>
    /// Tests in the Servidor collection share its server fixture, and xUnit runs them one after
    /// another, so their changes to files and server data do not overlap.
    /// </summary>
    [Collection("Servidor")]
    public class ActualizacoesTests
    {
        private readonly ServidorFixture _servidor;

        public ActualizacoesTests(ServidorFixture servidor) { _servidor = servidor; }

        // The login keeps the user first in login.dat and downloads the updater (replacing an older, longer one)
        // and the modules; a module missing when its program is clicked in the ribbon is asked for, installed
        // from the server and opened.
        [Fact]
        public void Login_SavesTheUser_DownloadsTheModules_AndAMissingOneIsInstalledWhenItsProgramIsClicked()
        {
            string controls = Programa.Ficheiro("Controls");
            string modulo = Path.Combine(controls, "ControlAnalises.dll");
            string updater = Path.Combine(controls, "MelnoliaLabUpdater.exe");
            // Deleting the whole folder first means any module found afterwards came from this
            // login.
            if (Directory.Exists(controls))
                Directory.Delete(controls, true);
            Directory.CreateDirectory(controls);
            File.WriteAllBytes(updater, new byte[4096]);
            File.SetLastWriteTime(updater, new DateTime(2020, 1, 1));

            Programa.Arranca(_servidor.Url, "maria", "Maria#2024", m =>
            {
                Assert.Equal("maria", File.ReadLines(Programa.Ficheiro("login.dat")).First());
                Assert.True(File.Exists(modulo));
                Assert.True(File.Exists(Path.Combine(controls, "MelnoliaLib.dll")));
                Assert.Equal(new WebClient().DownloadData(_servidor.Url + "Controls/edeialabupdater.exe"), File.ReadAllBytes(updater));

                File.Delete(modulo);
                string pergunta = null;
                // The handler is registered before the click because the question appears while
                // the click handler runs, and its text is only caught here in pergunta.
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
