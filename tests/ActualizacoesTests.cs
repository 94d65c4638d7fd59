using System;
using System.IO;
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

        [Fact]
        public void LoginDownloadsTheModules_AndAMissingOneIsInstalledOnDemand()
        {
            string controls = Programa.Ficheiro("Controls");
            string modulo = Path.Combine(controls, "ControlAnalises.dll");
            if (Directory.Exists(controls))
                Directory.Delete(controls, true);

            string chave;
            using (var login = Programa.AbreLogin(_servidor.Url))
            {
                Programa.Entra(login, "maria", "Maria#2024");
                Ui.Espera(() => login.DialogResult == DialogResult.OK, 60000);
                chave = login.ValorChave;
            }
            Assert.True(File.Exists(modulo));
            Assert.True(File.Exists(Path.Combine(controls, "MelnoliaLib.dll")));

            File.Delete(modulo);
            using (var pergunta = new FormPerguntaActualizacao { _pathServidor = _servidor.Url, _chave = chave, _programa = "ControlAnalises.dll" })
            {
                pergunta.Show();
                Assert.Contains("ControlAnalises.dll não está instalado", Ui.Campo<Label>(pergunta, "l_texto").Text);
                Ui.Chama(pergunta, "b_instalar_Click", pergunta, EventArgs.Empty);
            }
            Assert.True(File.Exists(modulo));
        }
    }
}
