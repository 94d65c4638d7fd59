/*
 * Starts the application. It reads the server address and installation type from MenuLab.xml
 * beside the executable, and lets the last non-blank line of url.dat override the address. Both go
 * to the login dialog. Only a login that closes with OK leads on: the main window is then filled
 * from the login's results, including the address the login holds at the end, and run as the
 * message loop. Any other result ends the program.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Calsazo.Forms;

namespace Calsazo
{
    static class Program
    {
        /// <summary>
        /// Reads the server address (the last line of url.dat, saved by the connection test, or
        /// Configuracao/UrlServidor of MenuLab.xml) and the installation type, shows the login and,
        /// on OK, runs the main window with what the login returned.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            string pathServidor = string.Empty;
            string tipoInstalacao = string.Empty;

            if (File.Exists(Path.Combine(pasta, "MenuLab.xml")))
            {
                XmlDocument doc = new XmlDocument();
                // Stops the loader from fetching external resources, such as a DTD the file points
                // to.
                doc.XmlResolver = null;
                doc.Load(Path.Combine(pasta, "MenuLab.xml"));

                foreach (XmlNode node in doc.GetElementsByTagName("Configuracao"))
                    foreach (XmlNode node_filho in node.ChildNodes)
                    {
                        // Across all Configuracao elements only the first non-empty value is kept;
                        // an element whose trimmed text is empty leaves the slot open for a later
                        // one.
                        if (node_filho.Name == "UrlServidor" && pathServidor == string.Empty)
                            pathServidor = node_filho.InnerText.Trim();

                        if (node_filho.Name == "TipoInstalacao" && tipoInstalacao == string.Empty)
                            tipoInstalacao = node_filho.InnerText.Trim();
                    }
            }

            string urlDat = Path.Combine(pasta, "url.dat");
            if (File.Exists(urlDat))
            {
                // Blank lines are skipped: lines "a", "b", "" give "b". A file with only blank
                // lines keeps the XML value.
                string ultimo = File.ReadAllLines(urlDat).Select(l => l.Trim()).LastOrDefault(l => l != string.Empty);
                if (ultimo != null)
                    pathServidor = ultimo;
            }

            FormLogin TheLogin = new FormLogin();
            TheLogin.Pvf = "<LOGIN_PVF>";
            TheLogin.Pvf2 = "<LOGIN_PVF2>";
            TheLogin.PathServ = pathServidor;
            TheLogin.TipoInstalacao = tipoInstalacao;

            if (TheLogin.ShowDialog() != DialogResult.OK)
                return;

            MenuLab menuLab = new MenuLab();
            menuLab.NomeUtilizador = TheLogin.NomeUtilizador;
            menuLab.LoginUtilizador = TheLogin.LoginUtilizador;
            menuLab.Chave = TheLogin.ValorChave;
            menuLab.TipoUtilizador = TheLogin.TipoUtilizador;
            menuLab.UtilizadorIntExt = TheLogin.IntExt;
            menuLab.DsUtilizadoresLogin = TheLogin.DsUtilizadoresLogin;
            menuLab.Empresa = TheLogin.Empresa;
            // Read back from the login rather than taken from pathServidor, so any change the
            // login made to the address carries over.
            menuLab.PathServidor = TheLogin.PathServ;
            menuLab.TipoInstalacao = tipoInstalacao;
            menuLab.PathProgramas = pasta;

            Application.Run(menuLab);
        }
    }
}
