/*
 * Checks for program updates and downloads them into the Controls folder beside the executable,
 * showing progress in two bars. On load it reads an optional client certificate, makes sure
 * Controls exists, asks the update web service whether the updater executable must be replaced and
 * rewrites it with the server's timestamps, then starts the background worker. The worker sends
 * the last-write times of the user's programs and of the extra modules to the service, receives
 * the list of files to update, and downloads each one over HTTP through a temporary "_" file and
 * an "Old" backup. Progress and status text reach the UI through ReportProgress with a shared
 * DadosWorkerThread. When the worker finishes, the host form's DialogResult is set to OK, so the
 * public fields must be filled before Load runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Calsazo.Melnolia.Components;
using Calsazo.Melnolia.Helpers;
using Calsazo.Melnolia.servActualizacoes;

namespace Calsazo.Forms
{
	/// <summary>
	/// User control that runs the update and closes its host form when the worker completes.
	/// </summary>
	public class FormActualizacoes : XtraUserControl
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Base server URL; the service path and "Controls/" are appended directly, so it needs a
		/// trailing slash.
		/// </summary>
		public string _pathServidor;
		/// <summary>
		/// Key passed as the first argument of every service call.
		/// </summary>
		public string _chave;
		/// <summary>
		/// Must hold a PROGRAMAS_UTILIZADOR table with a PRO_FICHEIRO column; the worker reads it
		/// to build the local inventory.
		/// </summary>
		public DataSet _dsProgramas;
		/// <summary>
		/// Compared in lower case against a fixed set of logins to show the Cancel button, so it
		/// must be non-null before Load.
		/// </summary>
		public string _loginUtilizador;

		/// <summary>
		/// Filled by ObtemListaProgramasActualizar; its PROGRAMASACTUALIZAR table drives the
		/// download loop.
		/// </summary>
		DataSet _dsProgsActualizar;
		/// <summary>
		/// One-based count of the file being processed, used for the total percentage.
		/// </summary>
		int _index;
		int _totalProgramasActualizar;
		string _ficheiro;
		ServicoActualizacoes _servActualizacoes;

		/// <summary>
		/// Read from a fixed path on load and attached to the service and download requests only
		/// when existeCertificado is true.
		/// </summary>
		System.Security.Cryptography.X509Certificates.X509Certificate certificadoCliente;

		private System.ComponentModel.BackgroundWorker bgw_actualizacaoProgramas;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl_ficheiro;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl_total;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripLabel toolStripLabel;
		private System.Windows.Forms.ToolStripButton toolStripButton;

		/// <summary>
		/// False when the certificate file could not be read; the update then runs without a client
		/// certificate.
		/// </summary>
		bool existeCertificado;

		public FormActualizacoes()
		{
			InitializeComponent();
			// Square, borderless rendering for the bottom tool strip.
			toolStrip.Renderer = new SquareToolStripRenderer();
		}
		/// <summary>
		/// Prepares the certificate, folder and service client, refreshes the updater executable,
		/// and starts the worker. The Cancel button, hidden by the designer, is shown here only for
		/// the listed logins.
		/// </summary>
		private void FormActualizacoes_Load(object sender, EventArgs e)
		{
			// Last phase reached, put into the error message so a failure can be located.
			string step = string.Empty;

			//permite o botão de debug
			if (_loginUtilizador.ToLower() == "calsazo" || _loginUtilizador.ToLower() == "slicemaster" || _loginUtilizador.ToLower() == "teltalinmaster" || _loginUtilizador.ToLower() == "melnolia_assist")
				toolStripButton.Visible = true;


			try
			{
				step = "1";

				// Assumes a certificate until the inner catch clears the flag, so a missing or
				// unreadable file is not treated as an error.
				certificadoCliente = null;
				existeCertificado = true;


				try
				{
					certificadoCliente = System.Security.Cryptography.X509Certificates.X509Certificate.CreateFromCertFile(@"c:\cliente.cer");
				}
				catch (Exception)
				{
					existeCertificado = false;
				}


				// 2.5.1 - Verifica se existe directoria Controls, senão existir, crie diretoria
				if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "Controls"))
				{
					// Created up front so the later file writes into Controls cannot fail on a
					// missing directory.
					Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Controls");
				}


				// 2.5.2 - Cria o objecto ServicoActualizacoes
				_servActualizacoes = new ServicoActualizacoes();
				_servActualizacoes.Url = _pathServidor + "Servicos/ServicoActualizacoes.asmx";

				// Later service calls carry the certificate only when it could be loaded.
				if (existeCertificado) _servActualizacoes.ClientCertificates.Add(certificadoCliente);



				// Variaveis
				string resultado = string.Empty;
				bool precisaActualizar = false;

				step = "2";

				// 2.5.3 - Verifica se o MenuLabUpdater não é igual ao existente no servidor
				DateTime ultimaEscritaFicheiroLocal = DateTime.Now;
				// Stay MinValue until the service fills them through its out parameters.
				DateTime dataCriacaoFicheiroServidor = DateTime.MinValue;
				DateTime dataModFicheiroServidor = DateTime.MinValue;


				// With a local updater, its last write time and file version go to the service,
				// and only the reply "Update" triggers a download.
				if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Controls\\MelnoliaLabUpdater.exe"))
				{
					ultimaEscritaFicheiroLocal = File.GetLastWriteTime(AppDomain.CurrentDomain.BaseDirectory + "Controls\\MelnoliaLabUpdater.exe");
					System.Diagnostics.FileVersionInfo myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(AppDomain.CurrentDomain.BaseDirectory + "Controls\\MelnoliaLabUpdater.exe");
					string fileVersion = myFileVersionInfo.FileVersion;
					resultado = _servActualizacoes.VerificaFicheiro(_chave, "Actualizacao Programas", "edeialabupdater.exe", ultimaEscritaFicheiroLocal, fileVersion, out dataCriacaoFicheiroServidor, out dataModFicheiroServidor);
					if (resultado != string.Empty && resultado == "Update") precisaActualizar = true;
				}
				else
				{
					// Without a local updater the call still runs to obtain the server dates, and
					// the update is forced whatever the reply.
					_servActualizacoes.VerificaFicheiro(_chave, "Actualizacao Programas", "edeialabupdater.exe", DateTime.MinValue, string.Empty, out dataCriacaoFicheiroServidor, out dataModFicheiroServidor);
					precisaActualizar = true;
				}

				step = "3";

				if (precisaActualizar)
				{
					byte[] bytesUpdater = null;
					// A non-empty result is treated as an error message and leaves Load through
					// the catch; a null array leaves the disk untouched.
					resultado = _servActualizacoes.ActualizaPrograma(_chave, "Actualizacao Programas", "edeialabupdater.exe", out bytesUpdater);
					if (resultado != string.Empty)
						throw new Exception(resultado);

					if (bytesUpdater != null)
					{
						// Escreve os dados no disco - IF no PC local
						using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "Controls\\MelnoliaLabUpdater.exe", FileMode.Create))
						{
							fs.Write(bytesUpdater, 0, bytesUpdater.Length);
							fs.Close();
						}

						FileInfo fi = new FileInfo(AppDomain.CurrentDomain.BaseDirectory + "Controls\\MelnoliaLabUpdater.exe");
						// Copies the server's dates onto the new file so the next last-write
						// comparison matches the server.
						fi.CreationTime = dataCriacaoFicheiroServidor;
						fi.LastWriteTime = dataModFicheiroServidor;
					}
				}

				step = "6";
				// Reached only if every step above succeeded; after an exception the worker never
				// starts, so the completion handler does not close the host form.
				bgw_actualizacaoProgramas.RunWorkerAsync();
			}
			catch (Exception ex)
			{
				string msgErro = string.Format("Erro em FormActualizacoes_Load({0}){1}{2}", step, Environment.NewLine, ex.Message);

				MessageBox.Show(msgErro, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Hand);

				// Escreve no log de Erros
				FileErrorLog.LogErro(ex);
			}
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
		/// <summary>
		/// Only asks for cancellation. The worker notices it at its checkpoints, so a download
		/// already inside its read loop finishes first.
		/// </summary>
		private void b_cancelar_Click(object sender, EventArgs e)
		{
			try
			{
				bgw_actualizacaoProgramas.CancelAsync();
			}
			catch (Exception ex)
			{
				string msgErro = string.Format("Erro em timer_actualizacoes_Tick{0}{1}", Environment.NewLine, ex.Message);

				MessageBox.Show(msgErro, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Hand);

				// Escreve no log de Erros
				FileErrorLog.LogErro(ex);
			}

		}

		/// <summary>
		/// Runs on a worker thread. It builds the inventory, gets the update list and downloads
		/// each file, reporting through ReportProgress only; it never touches controls directly.
		/// </summary>
		private void bgw_actualizacaoProgramas_DoWork(object sender, DoWorkEventArgs e)
		{
			string step = string.Empty;

			BackgroundWorker worker = null;
			DadosWorkerThread dados = null;

			try
			{
				worker = (BackgroundWorker)sender;

				// Resets the total bar without any status text.
				worker.ReportProgress(0);


				step = "0";

				// Constroi um artificio para enviar os dados
				DataSet dsProgramasDatas = new DataSet();
				// Inventory sent to the service: one row per file with its last write time, or the
				// year-1 date when the file is absent.
				DataTable t_programasDatas = new DataTable("PROGRAMASDATAS");
				t_programasDatas.Columns.Add("PA_FICHEIRO");
				t_programasDatas.Columns.Add("PA_DATETIME", Type.GetType("System.DateTime"));
				dsProgramasDatas.Tables.Add(t_programasDatas);


				// A single DadosWorkerThread is reused for every report; AlteraOperacao changes it
				// in place.
				dados = new DadosWorkerThread(Operacoes.AfectaTexto, 0, "Verifica versões modulos!");
				worker.ReportProgress(0, dados);

				step = "0.1";

				foreach (DataRow dr in this._dsProgramas.Tables["PROGRAMAS_UTILIZADOR"].Rows)
				{
					DateTime dataModificacao = new DateTime(1, 1, 1);

					step = "0.1.1";
					// TrimEnd drops trailing padding from the stored file name.
					string ficheiro = dr["PRO_FICHEIRO"].ToString().TrimEnd();

					step = "0.1.2";
					// Verifica ultima escrita do ficheiro
					if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Controls\\" + ficheiro))
						dataModificacao = File.GetLastWriteTime(AppDomain.CurrentDomain.BaseDirectory + "Controls\\" + ficheiro);


					step = "0.1.3";
					// Preenche a tabela do datatable
					DataRow linha = t_programasDatas.NewRow();
					linha["PA_FICHEIRO"] = ficheiro;
					linha["PA_DATETIME"] = dataModificacao;

					t_programasDatas.Rows.Add(linha);
				}



				dados.AlteraOperacao(Operacoes.AfectaTexto, 0, "Obtem Lista Modulos Extra!");
				worker.ReportProgress(0, dados);

				step = "0.2";

				DataSet dsModulosExtra = new DataSet();
				// Built with the schema that the service fills through the ref parameter.
				DataTable t_programasUtilizador = new DataTable("PROGRAMAS_UTILIZADOR");
				t_programasUtilizador.Columns.Add("PRO_FICHEIRO");
				dsModulosExtra.Tables.Add(t_programasUtilizador);

				step = "0.2.1";

				string resultado = _servActualizacoes.ObtemListaModulosExtra(_chave, "Actualizacao Programas", ref dsModulosExtra);
				if (resultado != string.Empty)
				{
					string msgErro2 = string.Format("Erro em ObtemListaModulosExtra{0}{1}", Environment.NewLine, resultado);
					throw new Exception(msgErro2);
				}

				step = "0.2.2";

				// Extra modules go into the same inventory table, so a file listed in both sources
				// gets two rows.
				foreach (DataRow dr in dsModulosExtra.Tables["PROGRAMAS_UTILIZADOR"].Rows)
				{
					DateTime dataModificacao = new DateTime(1, 1, 1);

					step = "0.2.2.1";
					string ficheiro = dr["PRO_FICHEIRO"].ToString().TrimEnd();

					step = "0.2.2.2";
					// Verifica ultima escrita do ficheiro
					if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Controls\\" + ficheiro))
						dataModificacao = File.GetLastWriteTime(AppDomain.CurrentDomain.BaseDirectory + "Controls\\" + ficheiro);

					step = "0.2.2.3";
					// Preenche linha na tabela origem
					DataRow linha = t_programasDatas.NewRow();
					linha["PA_FICHEIRO"] = ficheiro;
					linha["PA_DATETIME"] = dataModificacao;

					t_programasDatas.Rows.Add(linha);
				}


				dados.AlteraOperacao(Operacoes.AfectaTexto, 0, "Obtem lista de programas a actualizar!");
				worker.ReportProgress(0, dados);

				step = "0.3";

				// Reset so that the set comes from the service; the next lines expect it to hold a
				// PROGRAMASACTUALIZAR table.
				_dsProgsActualizar = null;
				resultado = _servActualizacoes.ObtemListaProgramasActualizar(_chave, "Actualizacao Programas", dsProgramasDatas, ref _dsProgsActualizar);
				if (resultado != string.Empty)
				{
					string msgErro = string.Format("Erro em ObtemListaProgramasActualizar{0}{1}", Environment.NewLine, resultado);
					throw new Exception(msgErro);
				}

				step = "0.4";

				_totalProgramasActualizar = _dsProgsActualizar.Tables["PROGRAMASACTUALIZAR"].Rows.Count;

				// So continua se tiver ficheiros para actualizar
				if (_dsProgsActualizar.Tables["PROGRAMASACTUALIZAR"].Rows.Count == 0)
				{
					// Não exite actualizações faz break do Thread
					e.Result = "Sair";
					// "Sair" ends the worker normally; RunWorkerCompleted then fills both bars and
					// closes the host form.
					return;
				}

				step = "0.5";

				// Existe actualizações, So continua se tiver ficheiros para actualizar
				string mensagem = string.Format("Obteve uma lista de {0} programas a actualizar!", _totalProgramasActualizar);
				dados.AlteraOperacao(Operacoes.AfectaTexto, 0, mensagem);
				worker.ReportProgress(0, dados);


				// Starts at 1 so the percentage counts completed files: with 4 files, the first
				// finished gives 1*100/4 = 25.
				_index = 1;
				// Passed with every per-file report so the total bar keeps its value while bytes
				// arrive.
				int percentagem = 0;

				step = "1";

				foreach (DataRow dr in _dsProgsActualizar.Tables["PROGRAMASACTUALIZAR"].Rows)
				{
					// ### CANCELLATION PENDING #####################
					if (worker.CancellationPending) return;

					step = "1.1";
					string ficheiro = dr["PA_FICHEIRO"].ToString().TrimEnd();
					// Direct casts, so the server rows must hold DateTime values in both date
					// columns.
					DateTime dataCriacao = (DateTime)dr["PA_DATA_CRIACAO"];
					DateTime dataMod = (DateTime)dr["PA_DATA_MODIFICACAO"];


					string path = string.Format("{0}Controls\\{1}", AppDomain.CurrentDomain.BaseDirectory, ficheiro);
					// Names come from the server, so the resolved path must lie inside Controls
					// before anything is written; a name such as ..\x aborts the whole run.
					if (!DentroDeControls(path))
						throw new Exception(string.Format("Nome de ficheiro inválido: {0}", ficheiro));
					_ficheiro = ficheiro;

					// Shows the file name and sets the file bar to 0.
					dados.AlteraOperacao(Operacoes.AfectaTextoEPercentagem2, 0, ficheiro);
					worker.ReportProgress(percentagem, dados);

					step = "1.2";

					// Faz o ataque ao serviço Web
					HttpWebRequest myWebRequest = (HttpWebRequest)WebRequest.Create(_pathServidor + "Controls/" + ficheiro);

					if (existeCertificado) myWebRequest.ClientCertificates.Add(certificadoCliente);

					HttpWebResponse myWebResponse = null;

					step = "1.3";
					try
					{
						// A WebException is rethrown with a download message and the original
						// exception as inner exception.
						myWebResponse = (HttpWebResponse)myWebRequest.GetResponse();
					}
					catch (WebException ex)
					{
						string msgErro = string.Format("Erro no download de um ficheiro{0}{1}", Environment.NewLine, ex.Message);
						throw new Exception(msgErro, ex);
					}

					// ### CANCELLATION PENDING #####################
					if (worker.CancellationPending) return;

					// Points at the final path and is used to set the timestamps after the move
					// below.
					FileInfo fi = new FileInfo(path);

					step = "1.4";

					using (Stream streamResposta = myWebResponse.GetResponseStream())
					{
						// Denominator of the per-file percentage.
						long lFicheiroTotal = myWebResponse.ContentLength;

						// ### CANCELLATION PENDING #####################
						if (worker.CancellationPending) return;


						string directoria = fi.DirectoryName;
						string oldNome = fi.Name;
						string newNome = fi.Name;
						string oldExt = fi.Extension;

						// For Modulo.dll the backup becomes ModuloOld.dll and the temporary file
						// Modulo.dll_, both in the same folder.
						oldNome = oldNome.Replace(oldExt, string.Empty);
						oldNome = oldNome + "Old" + oldExt;
						newNome = newNome + "_";

						directoria = directoria.TrimEnd('\\');

						string pathOld = directoria + "\\" + oldNome;
						string pathNew = directoria + "\\" + newNome;

						// Apagar o Old caso exista
						File.Delete(pathOld);
						// File.Delete ignores missing files, so leftovers from earlier runs are
						// cleared without checks; the current file is then kept as the Old backup
						// until its next update.
						File.Delete(pathNew);

						// Move o ficheiro "full nome" apara old  - Só não acontece na 1 vez
						if (File.Exists(path))
							File.Move(path, pathOld);


						step = "1.5";
						// Escreve no ficheiro _ nome a informação recebida da Web(low level)
						using (FileStream fs = new FileStream(pathNew, FileMode.Create))
						{
							// Copies the response in blocks of at most 5000 bytes until Read
							// returns 0.
							byte[] myByteArray = new byte[5000];
							long bytesDescarregados = 0L;

							step = "1.6";
							while (true)
							{
								int read = streamResposta.Read(myByteArray, 0, 5000);
								if (read == 0)
									break;
								bytesDescarregados += read;
								fs.Write(myByteArray, 0, read);

								
								// Per-file percentage from bytes so far: 2,500 of 10,000 gives 25.
								// The product is computed as long, so large files do not overflow
								// before the division.
								dados.AlteraOperacao(Operacoes.AfectaTextoEPercentagem2, (int)((bytesDescarregados * 100) / lFicheiroTotal), ficheiro);
								worker.ReportProgress(percentagem, dados);
							}
							// Closing here and leaving the using block closes the temporary file
							// before the move renames it; an exception before that move leaves the
							// previous version only under its Old name.
							myWebResponse.Close();
						}

						// Move o ficheiro "_Nome" para o path actual(full nome)
						File.Move(pathNew, path);
					}
					step = "1.7";

					// Server dates are applied after the move so the next inventory reports the
					// server's modification date for this file.
					fi.CreationTime = dataCriacao;
					fi.LastWriteTime = dataMod;

					// ### CANCELLATION PENDING #####################
					if (worker.CancellationPending) return;

					step = "1.8";
					// Total percentage after this file, for example 2*100/4 = 50 after the second
					// of four.
					percentagem = (_index * 100) / _totalProgramasActualizar;
					worker.ReportProgress(percentagem);

					_index++;
				}
			}
			catch (Exception ex)
			{
				// The original exception is logged and a new one carrying the step is thrown;
				// BackgroundWorker hands it to RunWorkerCompleted as e.Error.
				string msgErro = string.Format("Erro em bgw_actualizacaoProgramas_DoWork({0}){1}{2}", step, Environment.NewLine, ex.Message);
				FileErrorLog.LogErro(ex);
				throw new Exception(msgErro);
			}
		}
		/// <summary>
		/// GetFullPath collapses ".." segments, then the candidate must start with the Controls
		/// path including its trailing backslash and be longer: Controls\a.dll passes, while
		/// Controls itself, ..\a.dll and a sibling ControlsX all fail.
		/// </summary>
		private static bool DentroDeControls(string path)
		{
			string pastaControls = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + "Controls\\");
			string completo = Path.GetFullPath(path);
			return completo.Length > pastaControls.Length && completo.StartsWith(pastaControls, StringComparison.OrdinalIgnoreCase);
		}
		/// <summary>
		/// Runs on the UI thread. Every report sets the total bar; when UserState is present, its
		/// operacao decides whether the label, the file bar or both change.
		/// </summary>
		private void bgw_actualizacaoProgramas_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			try
			{
				progressBarControl_total.EditValue = e.ProgressPercentage;


				if (e.UserState != null)
				{
					DadosWorkerThread dados = (DadosWorkerThread)e.UserState;

					if (dados.operacao == Operacoes.AfectaTexto || dados.operacao == Operacoes.AfectaTextoEPercentagem2)
						toolStripLabel.Text = "a descarregar ... " + dados.texto;

					if (dados.operacao == Operacoes.AfectaPercentagem2 || dados.operacao == Operacoes.AfectaTextoEPercentagem2)
					{
						progressBarControl_ficheiro.EditValue = dados.percentagemFicheiro;
					}
				}
			}
			catch (Exception ex)
			{
				string msgErro = string.Format("Erro em bgw_actualizacaoProgramas_ProgressChanged{0}{1}", Environment.NewLine, ex.Message);

				MessageBox.Show(msgErro, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Hand);

				// Escreve no log de Erros
				FileErrorLog.LogErro(ex);
			}
		}
		/// <summary>
		/// Shows the worker's error if any, fills both bars, and in finally sets OK on the
		/// grandparent, which must be an XtraForm. This happens after success, failure or
		/// cancellation alike, since a cancelled worker just returns.
		/// </summary>
		private void bgw_actualizacaoProgramas_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (e.Error != null)
				{
					MessageBox.Show(e.Error.Message, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}

				// Fecha o form
				progressBarControl_ficheiro.EditValue = 100;
				progressBarControl_total.EditValue = 100;
			}
			catch (Exception ex)
			{
				string msgErro = string.Format("Erro em bgw_actualizacaoProgramas_RunWorkerCompleted{0}{1}", Environment.NewLine, ex.Message);

				MessageBox.Show(msgErro, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Hand);

				// Escreve no log de Erros
				FileErrorLog.LogErro(ex);
			}
			finally
			{
				((XtraForm)this.Parent.Parent).DialogResult = DialogResult.OK;
			}
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormActualizacoes));
			this.bgw_actualizacaoProgramas = new System.ComponentModel.BackgroundWorker();
			this.progressBarControl_ficheiro = new DevExpress.XtraEditors.ProgressBarControl();
			this.progressBarControl_total = new DevExpress.XtraEditors.ProgressBarControl();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel = new System.Windows.Forms.ToolStripLabel();
			this.toolStripButton = new System.Windows.Forms.ToolStripButton();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl_ficheiro.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl_total.Properties)).BeginInit();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// bgw_actualizacaoProgramas
			// 
			this.bgw_actualizacaoProgramas.WorkerReportsProgress = true;
			this.bgw_actualizacaoProgramas.WorkerSupportsCancellation = true;
			this.bgw_actualizacaoProgramas.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_actualizacaoProgramas_DoWork);
			this.bgw_actualizacaoProgramas.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_actualizacaoProgramas_ProgressChanged);
			this.bgw_actualizacaoProgramas.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_actualizacaoProgramas_RunWorkerCompleted);
			// 
			// progressBarControl_ficheiro
			// 
			this.progressBarControl_ficheiro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarControl_ficheiro.Location = new System.Drawing.Point(50, 5);
			this.progressBarControl_ficheiro.Name = "progressBarControl_ficheiro";
			this.progressBarControl_ficheiro.Properties.ShowTitle = true;
			this.progressBarControl_ficheiro.Properties.Step = 1;
			this.progressBarControl_ficheiro.Size = new System.Drawing.Size(400, 18);
			this.progressBarControl_ficheiro.TabIndex = 5;
			// 
			// progressBarControl_total
			// 
			this.progressBarControl_total.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarControl_total.Location = new System.Drawing.Point(50, 29);
			this.progressBarControl_total.Name = "progressBarControl_total";
			this.progressBarControl_total.Properties.ShowTitle = true;
			this.progressBarControl_total.Properties.Step = 1;
			this.progressBarControl_total.Size = new System.Drawing.Size(400, 18);
			this.progressBarControl_total.TabIndex = 6;
			// 
			// toolStrip
			// 
			this.toolStrip.BackColor = System.Drawing.Color.FromArgb(89, 158, 197);
			this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel,
			this.toolStripButton});
			this.toolStrip.Location = new System.Drawing.Point(0, 50);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.toolStrip.Size = new System.Drawing.Size(500, 25);
			this.toolStrip.TabIndex = 7;
			this.toolStrip.Text = "toolStrip1";
			// 
			// toolStripLabel
			// 
			this.toolStripLabel.ForeColor = System.Drawing.Color.White;
			this.toolStripLabel.Name = "toolStripLabel";
			this.toolStripLabel.Size = new System.Drawing.Size(146, 22);
			this.toolStripLabel.Text = "a procurar actualizações ...";
			// 
			// toolStripButton
			// 
			this.toolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton.ForeColor = System.Drawing.Color.White;
			this.toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton.Image")));
			this.toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton.Name = "toolStripButton";
			this.toolStripButton.Size = new System.Drawing.Size(57, 22);
			this.toolStripButton.Text = "Cancelar";
			this.toolStripButton.Visible = false;
			this.toolStripButton.Click += new System.EventHandler(this.b_cancelar_Click);
			// 
			// FormActualizacoes
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.Controls.Add(this.progressBarControl_total);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.progressBarControl_ficheiro);
			this.Name = "FormActualizacoes";
			this.Size = new System.Drawing.Size(500, 75);
			this.Load += new System.EventHandler(this.FormActualizacoes_Load);
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl_ficheiro.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl_total.Properties)).EndInit();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}

	/// <summary>
	/// Professional renderer with square corners that draws no tool strip border.
	/// </summary>
	public class SquareToolStripRenderer : ToolStripProfessionalRenderer
	{
		public SquareToolStripRenderer()
		{
			RoundedEdges = false;
		}

		/// <summary>
		/// Left empty so that no border is painted.
		/// </summary>
		protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
		{
		}
	}
}
