/*
 * Runs the second login factor as a dialog. On load it splits Mfas into factors that receive a
 * sent code and the authenticator app, asks ServUtilizadores to send the code, and waits for
 * input. OK passes the typed code and the checkbox state to CheckMFACode; only an empty or null
 * answer closes the dialog with OK, while any other answer stays on screen in l_erro. Key, Login,
 * Mfas and ServUtilizadores must be set before the form loads.
 */
using System;
using System.Collections.Generic;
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
        public ServicoUtilizadores ServUtilizadores { get; set; }
        public string Key { get; set; }
        public string Login { get; set; }
        public List<string> Mfas { get; set; }

        private Label l_mensagem;
        private TextBox tb_codigo;
        private CheckBox cb_totp;
        private Label l_erro;
        private Button b_ok;
        private Button b_cancelar;

        public FormCodigoAutenticacao()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.l_mensagem = new System.Windows.Forms.Label();
            this.tb_codigo = new System.Windows.Forms.TextBox();
            this.cb_totp = new System.Windows.Forms.CheckBox();
            this.l_erro = new System.Windows.Forms.Label();
            this.b_ok = new System.Windows.Forms.Button();
            this.b_cancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // l_mensagem
            // 
            this.l_mensagem.Location = new System.Drawing.Point(12, 12);
            this.l_mensagem.Name = "l_mensagem";
            this.l_mensagem.Size = new System.Drawing.Size(356, 40);
            this.l_mensagem.TabIndex = 0;
            // 
            // tb_codigo
            // 
            this.tb_codigo.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tb_codigo.Location = new System.Drawing.Point(12, 58);
            this.tb_codigo.Name = "tb_codigo";
            this.tb_codigo.Size = new System.Drawing.Size(356, 26);
            this.tb_codigo.TabIndex = 1;
            // 
            // cb_totp
            // 
            this.cb_totp.Location = new System.Drawing.Point(12, 90);
            this.cb_totp.Name = "cb_totp";
            this.cb_totp.Size = new System.Drawing.Size(356, 20);
            this.cb_totp.TabIndex = 2;
            this.cb_totp.Text = "Código da aplicação de autenticação";
            this.cb_totp.Visible = false;
            // 
            // l_erro
            // 
            this.l_erro.ForeColor = System.Drawing.Color.Firebrick;
            this.l_erro.Location = new System.Drawing.Point(12, 112);
            this.l_erro.Name = "l_erro";
            this.l_erro.Size = new System.Drawing.Size(356, 34);
            this.l_erro.TabIndex = 3;
            // 
            // b_ok
            // 
            this.b_ok.Location = new System.Drawing.Point(213, 152);
            this.b_ok.Name = "b_ok";
            this.b_ok.Size = new System.Drawing.Size(75, 26);
            this.b_ok.TabIndex = 4;
            this.b_ok.Text = "OK";
            this.b_ok.Click += new System.EventHandler(this.b_ok_Click);
            // 
            // b_cancelar
            // 
            this.b_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_cancelar.Location = new System.Drawing.Point(294, 152);
            this.b_cancelar.Name = "b_cancelar";
            this.b_cancelar.Size = new System.Drawing.Size(75, 26);
            this.b_cancelar.TabIndex = 5;
            this.b_cancelar.Text = "Cancelar";
            // 
            // FormCodigoAutenticacao
            // 
            this.AcceptButton = this.b_ok;
            this.CancelButton = this.b_cancelar;
            this.ClientSize = new System.Drawing.Size(380, 190);
            this.Controls.Add(this.b_cancelar);
            this.Controls.Add(this.b_ok);
            this.Controls.Add(this.l_erro);
            this.Controls.Add(this.cb_totp);
            this.Controls.Add(this.tb_codigo);
            this.Controls.Add(this.l_mensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCodigoAutenticacao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Autenticação de 2 fatores";
            this.Load += new System.EventHandler(this.FormCodigoAutenticacao_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Trims first, so " totp " also counts as the app factor.
        /// </summary>
        private static bool EhTotp(string tipo)
        {
            return string.Equals(tipo.Trim(), "TOTP", StringComparison.OrdinalIgnoreCase);
        }

        private string[] FatoresEnvio
        {
            // Recomputed on each read: Mfas { "EMAIL", " totp", "SMS " } gives { "EMAIL", "SMS" }.
            get { return Mfas.Where(m => !EhTotp(m)).Select(m => m.Trim()).ToArray(); }
        }

        private bool TemTotp
        {
            get { return Mfas.Any(EhTotp); }
        }

        private void FormCodigoAutenticacao_Load(object sender, EventArgs e)
        {
            // With only TOTP entries, or an empty Mfas, nothing is sent and the box is ticked
            // while it stays hidden, so the check always treats the input as an app code.
            if (FatoresEnvio.Length == 0)
            {
                this.l_mensagem.Text = "Introduza o código da aplicação de autenticação.";
                this.cb_totp.Checked = true;
            }
            else
            {
                this.l_mensagem.Text = "Foi enviado um código de autenticação (" + string.Join(", ", FatoresEnvio) + ")." +
                    (TemTotp ? " Pode também usar o código da aplicação de autenticação." : string.Empty);
                // Visible only when the user can choose between the sent code and the app code.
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
                // The server's reply is shown as-is, so an empty reply leaves the error label
                // blank.
                this.l_erro.Text = ServUtilizadores.SendMFACode(Key, "Login", Login, FatoresEnvio);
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

        private void b_ok_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string resultado = ServUtilizadores.CheckMFACode(Key, "Login", Login, this.tb_codigo.Text, this.cb_totp.Checked);

                // Setting DialogResult on a modal dialog closes it; the return skips the re-focus
                // below.
                if (string.IsNullOrEmpty(resultado))
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }

                this.l_erro.Text = resultado;
                // Selecting the rejected code lets the user type over it at once.
                this.tb_codigo.SelectAll();
                this.tb_codigo.Focus();
            }
            catch (Exception ex)
            {
                // A failed call leaves the dialog open, so the user can try again.
                XtraMessageBox.Show("Erro na verificação do código!\n" + ex.Message, "Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
