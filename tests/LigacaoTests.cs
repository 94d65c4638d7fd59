using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calsazo.Forms;
using Xunit;

namespace Calsazo.Tests
{
    [Collection("Servidor")]
    public class LigacaoTests : IClassFixture<ServidorAdFixture>
    {
        private readonly ServidorFixture _servidor;
        private readonly ServidorAdFixture _antigo;

        public LigacaoTests(ServidorFixture servidor, ServidorAdFixture antigo) { _servidor = servidor; _antigo = antigo; }

        [Fact]
        public void ConnectionTest_ListsTheAddresses_ShowsServerTimeAndPing_AndTheSavedAddressIsUsedFromThenOn()
        {
            string urlDat = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "url.dat");
            // the dialog reads MenuLab.xml as BaseDirectory + name
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MenuLab.xml"), Programa.Ficheiro("MenuLab.xml"), true);
            // the same server by its other name, chosen in the dialog and saved
            string outro = _servidor.Url.Replace("127.0.0.1", "localhost");
            object[] urls = null;
            string hora = null;
            Ui.QuandoAbrir<FormTesteLigacao>(f =>
            {
                urls = Ui.Campo<ComboBox>(f, "cb_urls").Items.Cast<object>().ToArray();
                Ui.Chama(f, "b_obtem_data_servidor_Click", f, EventArgs.Empty);
                hora = Ui.Campo<Label>(f, "l_data_hora_serv").Text;
                Ui.LimpaMensagens();
                Ui.Chama(f, "b_ping_Click", f, EventArgs.Empty);
                Ui.Campo<ComboBox>(f, "cb_urls").Text = outro;
                Ui.Chama(f, "b_gravar_ligacao_Click", f, EventArgs.Empty);
            });

            // the login starts on the old server (Active Directory, where every sign-in is rita); after the
            // connection test its own calls go to the saved one, where the AD sign-in is maria
            Programa.Arranca(_antigo.Url, login =>
            {
                Ui.Chama(login, "pb_teste_ligacao_Click", login, EventArgs.Empty);
                Assert.Equal(outro, login.PathServ);
                Programa.Entra(login, "maria", "Maria#2024");
                Ui.Espera(() => login.DialogResult == DialogResult.OK, 60000);
                Assert.Equal("maria", login.LoginUtilizador);
            });

            // MenuLab.xml's two addresses, then the one in use
            Assert.Equal(new object[] { "http://127.0.0.1:8080/", "http://localhost:8080/", _antigo.Url }, urls);
            DateTime horaServidor = DateTime.ParseExact(hora.Substring("Hora serv: ".Length), "dd-MM-yyyy HH:mm:ss", null);
            Assert.True(Math.Abs((horaServidor - DateTime.Now).TotalMinutes) < 5, hora);
            Assert.Matches(@"^: Resposta: \d+ms\nResposta: \d+ms\nResposta: \d+ms$", Ui.UltimaMensagem());
            Assert.Equal(outro, File.ReadLines(urlDat).Last());

            // the next start (Program.Main) logs in against the saved address
            string pathServ = null;
            Ui.QuandoAbrir<FormLogin>(f =>
            {
                pathServ = f.PathServ;
                Ui.Chama(f, "b_Sair_Click", f, EventArgs.Empty);
            });
            Programa.Main();
            Assert.Equal(outro, pathServ);
        }
    }
}
