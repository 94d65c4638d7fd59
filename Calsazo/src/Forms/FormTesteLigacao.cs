/*
 * Lets the user pick or type a server base address, test it by fetching the server's date from a
 * logs-and-traces web service or by pinging its host, and append the chosen address to a local
 * file. On load the combo box is filled from MenuLab.xml in the application folder, then the
 * caller's Url is added if absent and selected. Saving copies the combo text back into Url and
 * sets DialogResult to OK, so the caller reads Url after an OK result.
 */
using System;
using System.Xml;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Calsazo.Melnolia.servLogsETraces;
using Calsazo.Melnolia.Properties;
using Calsazo.Melnolia.Components.BusinessLogic.Icmp;
using System.IO;

namespace Calsazo.Forms
{
    public partial class FormTesteLigacao : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the caller before the form loads; it must not be null, because ComboBox.Items.Add
        /// rejects null.
        /// </summary>
        public string Url { get; set; }

        #region Construtor

        public FormTesteLigacao()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos

        private void FormTesteLigacao_Load(object sender, EventArgs e)
        {
            ObtemUrls();

            // The check keeps Url from appearing twice when it already matches an address read
            // from the XML.
            if (!cb_urls.Items.Contains(Url))
                cb_urls.Items.Add(Url);

            cb_urls.SelectedItem = Url;
        }

        private void b_obtem_data_servidor_Click(object sender, EventArgs e)
        {
            try
            {
                string caminho_link_servico = cb_urls.Text + "Servicos/ServicoLogsETraces.asmx";
                ServicoLogsETraces logs = new ServicoLogsETraces();

                logs.Url = caminho_link_servico;

                DateTime data_hora_servidor = DateTime.Now;
                // Clearing the label first means a failed call leaves it blank instead of showing
                // an earlier time.
                l_data_hora_serv.Text = string.Empty;

                try
                {
                    // A service error is reported here and the method returns; the outer catch
                    // covers errors raised while building the proxy.
                    data_hora_servidor = logs.Busca_data_do_servidor();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro na obtenção da data do servidor!\n\n" + ex.Message);
                    return;
                }

                l_data_hora_serv.Text = "Hora serv: " + data_hora_servidor.ToString("dd-MM-yyyy HH:mm:ss");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro na obtenção de hora do servidor!\n" + ex.Message);
            }
        }

        private void b_ping_Click(object sender, EventArgs e)
        {
            try
            {
                string hostServidor = cb_urls.Text.Trim();
                hostServidor = hostServidor.Replace("http://", string.Empty);
                hostServidor = hostServidor.Replace("https://", string.Empty);
                int posicaoBarra = hostServidor.IndexOf("/");
                if (posicaoBarra >= 0)
                    hostServidor = hostServidor.Substring(0, posicaoBarra);
                hostServidor = hostServidor.Split(':')[0];

                // An unresolvable host throws, which the outer catch reports.
                IPAddress[] iPs = Dns.GetHostAddresses(hostServidor);

                if (iPs == null || iPs.Length == 0)
                    return;

                IPAddress ipDestino = null, iPv6 = null;

                // Only the first IPv4 and the first IPv6 address are kept, and IPv4 is preferred
                // below.
                foreach (IPAddress ip in iPs)
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                        if (ipDestino == null)
                            ipDestino = ip;

                    if (ip.AddressFamily == AddressFamily.InterNetworkV6)
                        if (iPv6 == null)
                            iPv6 = ip;
                }

                // Nothing is shown when no usable address was found.
                if (ipDestino == null && iPv6 == null)
                    return;

                // With no IPv4 address the first IPv6 address is pinged instead, so ipDestino may hold
                // an IPv6 address from here on.
                if (ipDestino == null && iPv6 != null)
                    ipDestino = iPv6;

                // Three pings, one second apart, each waiting up to 1000 ms, run on the UI thread,
                // so the form is unresponsive for several seconds.
                int timeout = 1000;
                string resultado = string.Empty;
                Icmp icmp = new Icmp(ipDestino);

                TimeSpan tm = icmp.Ping(timeout);
                // A result of TimeSpan.MaxValue counts as a timeout: it gets its own message box
                // and adds no line, so the final summary can have fewer than three lines or be
                // empty.
                if (tm.Equals(TimeSpan.MaxValue))
                    DevExpress.XtraEditors.XtraMessageBox.Show("Timed out");
                else
                {
                    // A reply of 12.6 ms is shown as "13ms".
                    resultado = "Resposta: " + Math.Round(tm.TotalMilliseconds).ToString() + "ms";
                }

                System.Threading.Thread.Sleep(1000);
                tm = icmp.Ping(timeout);
                if (tm.Equals(TimeSpan.MaxValue))
                    DevExpress.XtraEditors.XtraMessageBox.Show("Timed out");
                else
                {
                    resultado += "\nResposta: " + Math.Round(tm.TotalMilliseconds).ToString() + "ms";
                }

                System.Threading.Thread.Sleep(1000);
                tm = icmp.Ping(timeout);
                if (tm.Equals(TimeSpan.MaxValue))
                    DevExpress.XtraEditors.XtraMessageBox.Show("Timed out");
                else
                {
                    resultado += "\nResposta: " + Math.Round(tm.TotalMilliseconds).ToString() + "ms";
                }

                MessageBox.Show(resultado);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro no ping ao servidor!\n" + ex.Message);
            }
        }

        private void b_gravar_ligacao_Click(object sender, EventArgs e)
        {
            // Uses the combo text, so an address typed by hand is saved as well.
            Url = cb_urls.Text;
            GuardaEndereco(Url);

            // DialogResult is set to OK even if saving failed.
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region Métodos

        private void ObtemUrls()
        {
            // Any element named Configuracao anywhere in the file is read, but only its direct
            // children are checked; a missing file leaves the list empty.
            cb_urls.Items.Clear();

            FileInfo file = new FileInfo(AppDomain.CurrentDomain.BaseDirectory + "MenuLab.xml");

            if (file.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external resources such as DTDs are not fetched while loading.
                doc.XmlResolver = null;
                doc.Load(AppDomain.CurrentDomain.BaseDirectory + "MenuLab.xml");

                XmlNodeList nodos = doc.GetElementsByTagName("Configuracao");

                foreach (XmlNode node in nodos)
                {
                    foreach (XmlNode node_filho in node.ChildNodes)
                    {

                        if (node_filho.Name == "UrlServidor")
                            if (!cb_urls.Items.Contains(node_filho.InnerText))
                                cb_urls.Items.Add(node_filho.InnerText);

                        if (node_filho.Name == "UrlServidorAlternativo")
                            if (!cb_urls.Items.Contains(node_filho.InnerText))
                                cb_urls.Items.Add(node_filho.InnerText);
                    }
                }
            }
        }

        private void GuardaEndereco(string url)
        {
            try
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "url.dat");

                // Appends one address per line, creating the file if needed; saving the same
                // address again adds a duplicate line.
                File.AppendAllText(path, url + Environment.NewLine);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro em GuardaEndereco!\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
