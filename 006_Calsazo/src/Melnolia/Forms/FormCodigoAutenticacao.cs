using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Calsazo.Melnolia.servUtilizadores;

namespace Calsazo.Melnolia.Forms
{
    /// <summary>
    /// Two-factor step of the login. The server sends a code through the active factors (Mfas, the
    /// UAF_TIPO values) other than the authenticator app ("TOTP"); the user types it, or the app's
    /// code, and the dialog closes with OK only when CheckMFACode accepts it (an empty answer). Any
    /// other answer is the server's reason, and is shown.
    /// </summary>
    public class FormCodigoAutenticacao : XtraForm
    {
        public const string TipoTotp = "TOTP";

        public ServicoUtilizadores ServUtilizadores { get; set; }
        public string Key { get; set; }
        public string Login { get; set; }
        public List<string> Mfas { get; set; }

        private Label l_mensagem;
        private TextBox tb_codigo;
        private CheckBox cb_totp;
        private Label l_erro;
        private Button b_ok;
        private Button b_reenviar;
        private Button b_cancelar;

        public FormCodigoAutenticacao()
        {
            InitializeComponent();
            Mfas = new List<string>();
        }

        private void InitializeComponent()
        {
            this.l_mensagem = new Label { Location = new Point(12, 12), Size = new Size(356, 40) };
            this.tb_codigo = new TextBox { Location = new Point(12, 58), Size = new Size(356, 26), Font = new Font("Tahoma", 12F), MaxLength = 20 };
            this.cb_totp = new CheckBox { Location = new Point(12, 90), Size = new Size(356, 20), Text = "Código da aplicação de autenticação", Visible = false };
            this.l_erro = new Label { Location = new Point(12, 112), Size = new Size(356, 34), ForeColor = Color.Firebrick };
            this.b_ok = new Button { Location = new Point(132, 152), Size = new Size(75, 26), Text = "OK" };
            this.b_reenviar = new Button { Location = new Point(213, 152), Size = new Size(75, 26), Text = "Reenviar" };
            this.b_cancelar = new Button { Location = new Point(294, 152), Size = new Size(75, 26), Text = "Cancelar", DialogResult = DialogResult.Cancel };

            this.b_ok.Click += new EventHandler(this.b_ok_Click);
            this.b_reenviar.Click += new EventHandler(this.b_reenviar_Click);

            this.AcceptButton = this.b_ok;
            this.CancelButton = this.b_cancelar;
            this.ClientSize = new Size(380, 190);
            this.Controls.AddRange(new Control[] { this.l_mensagem, this.tb_codigo, this.cb_totp, this.l_erro, this.b_ok, this.b_reenviar, this.b_cancelar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Autenticação de 2 fatores";
            this.Load += new EventHandler(this.FormCodigoAutenticacao_Load);
        }

        private static bool EhTotp(string tipo)
        {
            return string.Equals((tipo ?? string.Empty).Trim(), TipoTotp, StringComparison.OrdinalIgnoreCase);
        }

        private string[] FatoresEnvio
        {
            get { return Mfas.Where(m => !EhTotp(m)).Select(m => m.Trim()).ToArray(); }
        }

        private bool TemTotp
        {
            get { return Mfas.Any(EhTotp); }
        }

        private void FormCodigoAutenticacao_Load(object sender, EventArgs e)
        {
            if (FatoresEnvio.Length == 0)
            {
                this.l_mensagem.Text = "Introduza o código da aplicação de autenticação.";
                this.b_reenviar.Visible = false;
                this.cb_totp.Checked = true;
            }
            else
            {
                this.l_mensagem.Text = "Foi enviado um código de autenticação (" + string.Join(", ", FatoresEnvio) + ")." +
                    (TemTotp ? " Pode também usar o código da aplicação de autenticação." : string.Empty);
                this.cb_totp.Visible = TemTotp;
                EnviaCodigo();
            }

            this.tb_codigo.Focus();
        }

        private void EnviaCodigo()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string resultado = ServUtilizadores.SendMFACode(Key, "Login", Login, FatoresEnvio);
                this.l_erro.Text = resultado ?? string.Empty;
            }
            catch (Exception ex)
            {
                this.l_erro.Text = "Erro no envio do código: " + ex.Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void b_reenviar_Click(object sender, EventArgs e)
        {
            EnviaCodigo();
        }

        private void b_ok_Click(object sender, EventArgs e)
        {
            string codigo = this.tb_codigo.Text.Trim();
            if (codigo == string.Empty)
            {
                this.l_erro.Text = "Introduza o código.";
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                string resultado = ServUtilizadores.CheckMFACode(Key, "Login", Login, codigo, this.cb_totp.Checked);

                if (string.IsNullOrEmpty(resultado))
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }

                this.l_erro.Text = resultado;
                this.tb_codigo.SelectAll();
                this.tb_codigo.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro na verificação do código!\n" + ex.Message, "Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
