/*
 * Shows a web page in a docked WebBrowser, opened on first load with HelpUser and HelpPass sent as
 * a Basic Authorization header. A subclass picks the page by overriding Endereco, or calls Navega
 * itself; the _navegou flag then stops the Load handler from navigating a second time. A failure
 * to open is shown to the user and, once ServicosInicializados is true, logged through
 * ServLogTrace, where any logging error is swallowed.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Calsazo.Melnolia.Properties;
using Calsazo.Melnolia.servLogsETraces;

namespace Calsazo.Melnolia.Forms
{
    /// <summary>
    /// The help tab: the help site (Settings.UrlAjuda) in a WebBrowser, logged in with HelpUser and
    /// HelpPass through basic authentication.
    /// </summary>
    public class AjudaUC : UserControl
    {
        #region Propriedades
        public string HelpUser { get; set; }
        public string HelpPass { get; set; }
        public string Chave { get; set; }
        public bool ServicosInicializados { get; set; }
        public ServicoLogsETraces ServLogTrace { get; set; }
        #endregion Propriedades

        protected WebBrowser wb_ajuda;
        /// <summary>
        /// Set before the attempt, so a failed navigation also stops the automatic one in Load.
        /// </summary>
        private bool _navegou;

        public AjudaUC()
        {
            this.wb_ajuda = new WebBrowser();
            this.wb_ajuda.Dock = DockStyle.Fill;
            this.wb_ajuda.ScriptErrorsSuppressed = true;
            this.Controls.Add(this.wb_ajuda);
            this.Name = "AjudaUC";
            this.Load += new EventHandler(this.AjudaUC_Load);
        }

        /// <summary>
        /// The page shown when the tab opens.
        /// </summary>
        protected virtual string Endereco
        {
            get { return Settings.Default.UrlAjuda; }
        }

        protected void Navega(string endereco)
        {
            _navegou = true;

            try
            {
                // Joins user and password with a colon as UTF-8, then Base64: "ab" and "cd" give
                // "YWI6Y2Q=". A null part is concatenated as empty.
                string credenciais = Convert.ToBase64String(Encoding.UTF8.GetBytes(HelpUser + ":" + HelpPass));
                // The header ends with CRLF, as the additional-headers argument expects; a
                // malformed address makes the Uri constructor throw into the catch below.
                this.wb_ajuda.Navigate(new Uri(endereco), null, null, "Authorization: Basic " + credenciais + "\r\n");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na abertura da página " + endereco + "\n" + ex.Message, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, endereco);
            }
        }

        private void AjudaUC_Load(object sender, EventArgs e)
        {
            if (!_navegou)
                Navega(Endereco);
        }

        private void LogErro(Exception ex, string strLog)
        {
            // Without a log service the error is only shown, not recorded.
            if (ServLogTrace == null) return;

            try
            {
                ServLogTrace.Log(this.Chave, "MenuLab", strLog, ex.StackTrace, ex.Message);
            }
            catch (Exception)
            {
            }
        }
    }
}
