/*
 * Asks whether to install a module that is missing and, on Instalar, downloads it and any absent
 * extra modules from the update web service into the Controls folder. The caller sets
 * _pathServidor, _chave and _programa before showing the form; Load builds the service client and
 * the prompt text. The buttons carry OK and Cancel as DialogResult, and the install handler
 * switches to Cancel on session expiry or any error.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Calsazo.Melnolia.servActualizacoes;

namespace Calsazo.Forms
{
	public class FormPerguntaActualizacao : Form
	{
		private Button b_instalar;
		private Button b_cancelar;
		private Label l_texto;

		private System.ComponentModel.Container components = null;

		private ServicoActualizacoes _servActualizacoes;

		public string _pathServidor;
		/// <summary>
		/// Module file name, shown in the prompt and used as the file name under Controls.
		/// </summary>
		public string _programa;
		public string _chave;
		public FormPerguntaActualizacao()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.l_texto = new System.Windows.Forms.Label();
			this.b_instalar = new System.Windows.Forms.Button();
			this.b_cancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// l_texto
			// 
			this.l_texto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.l_texto.ForeColor = System.Drawing.Color.Navy;
			this.l_texto.Location = new System.Drawing.Point(16, 16);
			this.l_texto.Name = "l_texto";
			this.l_texto.Size = new System.Drawing.Size(328, 64);
			this.l_texto.TabIndex = 0;
			this.l_texto.Text = "O Modulo";
			// 
			// b_instalar
			// 
			this.b_instalar.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.b_instalar.Location = new System.Drawing.Point(32, 88);
			this.b_instalar.Name = "b_instalar";
			this.b_instalar.Size = new System.Drawing.Size(112, 23);
			this.b_instalar.TabIndex = 1;
			this.b_instalar.Text = "Instalar";
			this.b_instalar.Click += new System.EventHandler(this.b_instalar_Click);
			// 
			// b_cancelar
			// 
			this.b_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.b_cancelar.Location = new System.Drawing.Point(200, 88);
			this.b_cancelar.Name = "b_cancelar";
			this.b_cancelar.Size = new System.Drawing.Size(112, 23);
			this.b_cancelar.TabIndex = 2;
			this.b_cancelar.Text = "Cancelar";
			// 
			// FormPerguntaActualizacao
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(354, 127);
			this.ControlBox = false;
			this.Controls.Add(this.b_cancelar);
			this.Controls.Add(this.b_instalar);
			this.Controls.Add(this.l_texto);
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPerguntaActualizacao";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Modulo não Instalado";
			this.Load += new System.EventHandler(this.FormPerguntaActualizacao_Load);
			this.ResumeLayout(false);

		}
		#endregion
		private void FormPerguntaActualizacao_Load(object sender, System.EventArgs e)
		{

			_servActualizacoes = new ServicoActualizacoes();
			_servActualizacoes.Url = _pathServidor + "Servicos/ServicoActualizacoes.asmx";

			l_texto.Text = "O Modulo " + _programa + " não está instalado!\nPretende instalar este modulo?";
		}
		/// <summary>
		/// Same rule as in FormActualizacoes: the resolved path must lie strictly inside Controls.
		/// </summary>
		private static bool DentroDeControls(string path)
		{
			string pastaControls = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + "Controls\\");
			string completo = Path.GetFullPath(path);
			return completo.Length > pastaControls.Length && completo.StartsWith(pastaControls, StringComparison.OrdinalIgnoreCase);
		}
		/// <summary>
		/// Attached to the button whose DialogResult is OK, so the form closes with OK unless this
		/// handler sets Cancel.
		/// </summary>
		private void b_instalar_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;


				#region Actualiza 1 vez o programa que fez a chamada

				byte[] fbytes;
				// Only the reply "OFF" is checked, and it is treated as an expired session; the
				// file is written whenever bytes arrive.
				string resultado = _servActualizacoes.ActualizaPrograma(_chave, "Actualizacao Programas", _programa, out fbytes);
				if (resultado == "OFF")
				{
					MessageBox.Show("Tempo de sessão do utilizador expirou!");
					DialogResult = DialogResult.Cancel;
					return;
				}

				if (fbytes != null)
				{
					// Checks the caller-supplied name before writing, so a path outside Controls
					// is rejected.
					if (!DentroDeControls(AppDomain.CurrentDomain.BaseDirectory + "Controls\\" + _programa))
						throw new Exception("Nome de ficheiro inválido: " + _programa);

					using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "Controls\\" + _programa, FileMode.Create))
					{
						fs.Write(fbytes, 0, fbytes.Length);
						fs.Close();
					}
				}

				#endregion

				#region Verifica se todos os programas indicados pelo "utilizador" estão actualizados

				DataSet ds = new DataSet();
				DataTable programasUtilizador = new DataTable("PROGRAMAS_UTILIZADOR");
				programasUtilizador.Columns.Add("PRO_FICHEIRO");
				ds.Tables.Add(programasUtilizador);

				resultado = _servActualizacoes.ObtemListaModulosExtra(_chave, "Actualizacao Programas", ref ds);
				if (resultado == "OFF")
				{
					MessageBox.Show("Tempo de sessão do utilizador expirou!");
					DialogResult = DialogResult.Cancel;
					return;
				}

				foreach (DataRow dr in ds.Tables["PROGRAMAS_UTILIZADOR"].Rows)
				{
					string ficheiro = dr["PRO_FICHEIRO"].ToString().TrimEnd();

					if (!DentroDeControls(AppDomain.CurrentDomain.BaseDirectory + "Controls\\" + ficheiro))
						throw new Exception("Nome de ficheiro inválido: " + ficheiro);

					// Only modules absent from Controls are fetched; existing files are not
					// compared with the server.
					if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Controls\\" + ficheiro))
					{
						resultado = _servActualizacoes.ActualizaPrograma(_chave, "Actualizacao Programas", ficheiro, out fbytes);
						if (resultado == "OFF")
						{
							MessageBox.Show("Tempo de sessão do utilizador expirou!");
							DialogResult = DialogResult.Cancel;
							return;
						}

						if (fbytes != null)
						{
							using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "Controls\\" + ficheiro, FileMode.OpenOrCreate))
							{
								fs.Write(fbytes, 0, fbytes.Length);
								fs.Close();
							}
						}
					}
				}
				#endregion
			}
			catch (Exception)
			{
				// Any exception, including a rejected file name, shows one generic message and
				// closes with Cancel; files already written stay on disk.
				MessageBox.Show("Erro na instalação de um Modulo!", "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				DialogResult = DialogResult.Cancel;
			}
			finally
			{
				// Restores the cursor on every path, including the early returns.
				Cursor.Current = Cursors.Default;
			}
		}
	}
}
