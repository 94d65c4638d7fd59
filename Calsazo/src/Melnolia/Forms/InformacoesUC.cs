/*
 * Shows the machine's external IP, local IPv4 and IPv6 addresses and a hardware and OS summary,
 * and offers buttons that clear temporary browser files and fetch and start remote assistance
 * programs. Loading the control and the refresh button both start three BackgroundWorkers. Each
 * DoWork handler gathers its data off the UI thread, and the matching RunWorkerCompleted handler
 * writes it into the labels, list boxes and text box. The external IP comes from a static method
 * in an assembly loaded at run time, and the system summary from WMI queries. Errors are shown in
 * a message box and, when ServicosInicializados is true, sent to ServLogTrace through LogErro.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Calsazo.Melnolia.servLogsETraces;
using Calsazo.Forms;

namespace Calsazo.Melnolia.Forms
{
    public partial class InformacoesUC : UserControl
    {
        #region Propriedades
        public string IPExterno { private get; set; }
        /// <summary>
        /// Must be set to a list by the host before the control loads, because ObtemIPLocais clears
        /// and fills it in place. bgw_ipLocal_RunWorkerCompleted then reads it on the UI thread.
        /// </summary>
        public List<string> ListaIPV4Locais { private get; set; }
        /// <summary>
        /// Same rule as ListaIPV4Locais: the host supplies the instance, and ObtemIPLocais refills
        /// it on every refresh.
        /// </summary>
        public List<string> ListaIPV6Locais { private get; set; }
        /// <summary>
        /// Gates every call to LogErro in the handlers below, so errors are only shown and not
        /// logged while this is false.
        /// </summary>
        public bool ServicosInicializados { get; set; }
        public ServicoLogsETraces ServLogTrace { get; set; }
        public string Chave { get; set; }
        /// <summary>
        /// Used as a plain prefix in string concatenation and string.Format, so it must end with a
        /// path separator. Otherwise "Controls/" or the executable name is glued onto the last
        /// folder name.
        /// </summary>
        public string PathProgramas { get; set; }
        /// <summary>
        /// Only the exact value "Local" makes ObtemIPExterno check for the library on disk before
        /// loading it.
        /// </summary>
        public string TipoInstalacao { get; set; }
        public string PathServidor { get; set; }
        #endregion Propriedades

        #region Construtor

        public InformacoesUC()
        {
            InitializeComponent();
        }

        #endregion Construtor

        #region Métodos Privados
        /// <summary>
        /// Runs on the bgw_ipExterno worker thread. Any failure, including a missing file, type or
        /// method, returns the fixed failure text instead of throwing.
        /// </summary>
        private string ObtemIPExterno()
        {
            try
            {
                // For a local install, the Controls folder is created if needed, and the update
                // dialog is shown when the library file is absent, so the load below can find it.
                if (TipoInstalacao == "Local")
                {
                    //O IUS nao é usado para incluir a Lib no install, logo aqui faz se na mesma a actualização se necessário.
                    if (!Directory.Exists(PathProgramas + @"Controls/"))
                        Directory.CreateDirectory(PathProgramas + @"Controls/");
                    //
                    if (!File.Exists(PathProgramas + @"Controls/MelnoliaLib.dll"))
                    {
                        FormPerguntaActualizacao formPerguntaActualizacao = new FormPerguntaActualizacao();
                        formPerguntaActualizacao._pathServidor = PathServidor;
                        formPerguntaActualizacao._chave = this.Chave;
                        formPerguntaActualizacao._programa = "MelnoliaLib.dll";
                        formPerguntaActualizacao.ShowDialog();

                    }
                }
                //
                Assembly assemblyMelnoliaLib = Assembly.LoadFrom(PathProgramas + @"Controls/MelnoliaLib.dll");
                // The type and method are found by name, so renaming either in the library makes
                // GetType or GetMethod return null. The call below then throws, and the catch
                // turns that into the failure text.
                Type tipoIPExterno = assemblyMelnoliaLib.GetType("Calsazo.MelnoliaLib.IPExterno");
                MethodInfo miIPExterno = tipoIPExterno.GetMethod("ObtemIPExterno", BindingFlags.Static | BindingFlags.Public);
                //
                return (string)miIPExterno.Invoke(null, null);
            }
            catch (Exception )
            {
                // bgw_ipExterno_RunWorkerCompleted compares the result with this exact string to
                // colour the label red, so both literals must stay identical.
                return "IP Externo: Não foi possivel obter IP Externo!";
            }
        }

        /// <summary>
        /// Resolves this host's own name through DNS and sorts each returned address into the IPv4
        /// or IPv6 list by address family. Families other than those two are skipped. On any error
        /// the lists may be left cleared or partly filled, and the exception is rethrown wrapped
        /// with the method name.
        /// </summary>
        private void ObtemIPLocais()
        {
            try
            {
                // Obtem o nome do host local
                string strHostName = Dns.GetHostName();
                // Obtem a informação relativa ao host
                IPHostEntry hostEntry = Dns.GetHostEntry(strHostName);
                string strIP = string.Empty;
                //
                ListaIPV4Locais.Clear();
                // Both lists are emptied first so that a refresh does not append duplicates of the
                // previous run.
                ListaIPV6Locais.Clear();
                //
                if (hostEntry.AddressList.Length > 0)
                {
                    // Da todos os endereçoes IP deste host
                    foreach (var ip in hostEntry.AddressList)
                    {
                        if (ip.AddressFamily == AddressFamily.InterNetwork)
                            ListaIPV4Locais.Add(ip.ToString());
                        if (ip.AddressFamily == AddressFamily.InterNetworkV6)
                            ListaIPV6Locais.Add(ip.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em ObtemIPLocais!{0}{1}", Environment.NewLine, ex.Message);
                throw new Exception(strMensagem, ex);
            }
        }

        /// <summary>
        /// Builds a multi-line text from three WMI classes: operating system caption, architecture
        /// and version; processor name and core count; and total physical memory. Values that are
        /// never found stay empty strings in the output.
        /// </summary>
        private string ObtemInformacoesSistema()
        {
            try
            {
                string strOperatingSystem = string.Empty;
                string strOpCaption = string.Empty;
                string strOpArchitecture = string.Empty;
                string strOpVersion = string.Empty;
                string strProcessador = string.Empty;
                string strProNome = string.Empty;
                string strProNumCores = string.Empty;
                string strMemoria = string.Empty;
                // Info Sistema Operativo
                var searcher = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
                // If a query returns several instances, each one overwrites the same variables, so
                // only the last instance's values appear. On a machine with two processor sockets,
                // only the second socket's name and core count are shown.
                foreach (ManagementObject obj in searcher.Get())
                {
                    PropertyDataCollection props = obj.Properties;
                    foreach (PropertyData prop in props)
                    {
                        if (prop.Name == "Caption") strOpCaption = prop.Value.ToString();
                        if (prop.Name == "OSArchitecture") strOpArchitecture = prop.Value.ToString();
                        if (prop.Name == "Version") strOpVersion = prop.Value.ToString();
                    }
                }
                // Info Processador
                searcher = new ManagementObjectSearcher("select * from Win32_Processor");
                foreach (ManagementObject obj in searcher.Get())
                {
                    PropertyDataCollection props = obj.Properties;
                    foreach (PropertyData prop in props)
                    {
                        if (prop.Name == "Name") strProNome = prop.Value.ToString();
                        if (prop.Name == "NumberOfCores") strProNumCores = prop.Value.ToString();
                    }
                }
                // Info Memoria
                searcher = new ManagementObjectSearcher("select * from Win32_ComputerSystem");
                foreach (ManagementObject obj in searcher.Get())
                {
                    PropertyDataCollection props = obj.Properties;
                    foreach (PropertyData prop in props)
                    {
                        if (prop.Name == "TotalPhysicalMemory")
                        {
                            UInt64 u64MemSize = (UInt64)prop.Value;
                            // Memory is divided by 1e9, so the figure is in decimal gigabytes with
                            // two decimals. For 17179869184 bytes that gives 17.18.
                            strMemoria = (u64MemSize / 1e9).ToString("F2");
                        }
                    }
                }
                // Guarda toda a informação
                string strInfoSistema = "Informação de Sistema";
                // The {0} placeholder is the newline, so "{0}{0}" leaves a blank line before each
                // section heading.
                strInfoSistema += string.Format("{0}{0}Sistema Operativo:", Environment.NewLine);
                strInfoSistema += string.Format("{0}{1}{0}Arquitectura: {2}{0}Versão: {3}", Environment.NewLine, strOpCaption, strOpArchitecture, strOpVersion);
                strInfoSistema += string.Format("{0}{0}Processador:", Environment.NewLine);
                strInfoSistema += string.Format("{0}{1}{0}Num Cores: {2}", Environment.NewLine, strProNome, strProNumCores);
                strInfoSistema += string.Format("{0}{0}Memória:", Environment.NewLine);
                strInfoSistema += string.Format("{0}{1} GB", Environment.NewLine, strMemoria);
                //
                return strInfoSistema;
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em ObtemInformacoesSistema!{0}{1}", Environment.NewLine, ex.Message);
                throw new Exception(strMensagem, ex);
            }
        }

        /// <summary>
        /// Does nothing when no log service is set, and swallows any failure of the log call, so
        /// logging can never raise a second error from inside a catch block.
        /// </summary>
        private void LogErro(Exception ex, string strLog)
        {
            if (ServLogTrace == null) return;
            //
            try
            {
                // The log receives the key, the fixed "MenuLab" tag, the caller's text and the
                // exception's stack trace and message.
                ServLogTrace.Log(this.Chave, "MenuLab", strLog, ex.StackTrace, ex.Message);
            }
            catch (Exception)
            {
                // Erros ao gravar o log nao sao tratados
            }
        }

        /// <summary>
        /// Starts the command shell with /c so that it runs the RunDll32 command and then exits.
        /// Process.Start does not wait, so the method returns before the clearing finishes and
        /// cannot report whether it succeeded.
        /// </summary>
        private void LimpaFicheirosTemporariosIE()
        {
            try
            {
                string strParametros = string.Format(@"/c RunDll32.exe InetCpl.cpl,ClearMyTracksByProcess 8");
                ProcessStartInfo startInfo = new ProcessStartInfo("cmd.exe");
                startInfo.Arguments = strParametros;

                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em LimpaFicheirosTemporariosIE!{0}{1}", Environment.NewLine, ex.Message);
                throw new Exception(strMensagem, ex);
            }

        }

        /// <summary>
        /// Kills every running process with the given name, passed without the ".exe" extension,
        /// and waits for each one to exit before moving on.
        /// </summary>
        private void MataProcesso(string nome)
        {
            try
            {
                Process[] processConhecido = Process.GetProcessesByName(nome);
                foreach (Process p in processConhecido)
                {
                    // Fecha se ainda estiver a correr
                    p.Kill();
                    // Polls every 200 ms. If Kill or HasExited throws, the catch ends the whole
                    // loop, so the remaining processes in the array are not killed.
                    while (p.HasExited == false)
                        Thread.Sleep(200);                    
                }
            }
            catch (Exception)
            {
               //Mata processos nao tem msg de erro nem log de erro
            }
        }
        #endregion Métodos Privados

        #region Eventos

        /// <summary>
        /// RunWorkerAsync returns at once, so the wait cursor set here lasts only while the three
        /// workers are started, not while they run. Results arrive later in the RunWorkerCompleted
        /// handlers.
        /// </summary>
        private void InformacoesUC_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Obtem o IP Externo
                bgw_ipExterno.RunWorkerAsync();
                // Obtem todos os IPs locais
                bgw_ipLocal.RunWorkerAsync();
                // Obtem informação de sistema
                bgw_infoSistema.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em InformacoesUC_Load{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(strMensagem, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, string.Empty);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void b_fechar_Click(object sender, EventArgs e)
        {
            Dispose(true);
        }

        /// <summary>
        /// Restarts the same three workers as the Load handler. If a worker is still busy from an
        /// earlier run, RunWorkerAsync throws InvalidOperationException. That exception lands in
        /// the catch below, and any worker not yet started in this call is skipped.
        /// </summary>
        private void b_refresh_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Obtem o IP Externo
                bgw_ipExterno.RunWorkerAsync();
                // Obtem todos os IPs locais
                bgw_ipLocal.RunWorkerAsync();
                // Obtem informação de sistema
                bgw_infoSistema.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em b_refresh_Click{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(strMensagem, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, string.Empty);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Wraps LimpaFicheirosTemporariosIE so that its rethrown exception reaches the user and
        /// the log.
        /// </summary>
        private void b_limpaFicheirosTemporariosIE_Click(object sender, EventArgs e)
        {
            try
            {
                LimpaFicheirosTemporariosIE();
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em b_limpaFicheirosTemporariosIE_Click{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(strMensagem, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Stops every known assistance program before downloading, because a running executable is
        /// locked by Windows and the download could not overwrite the file.
        /// </summary>
        private void b_assistenciaRemotaXP_Click(object sender, EventArgs e)
        {
            try
            {
                MataTodosProcessosAssistencias();
                // The download replaces any existing file at this path, and the downloaded file is
                // then started directly.
                string strPath = string.Format(@"{0}Calsazo.exe", PathProgramas);
                using (var client = new WebClient())
                {
                    client.DownloadFile(@"https://www.downloads.example/downloads/aparelhos/aparelhos/assist/Calsazo.exe",
                                        strPath);
                }
                //
                Process.Start(strPath);
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em b_assistenciaRemotaXP_Click{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(strMensagem, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Same sequence as the XP button: kill, download over the file in PathProgramas, then
        /// start it. Only the file name and download address differ.
        /// </summary>
        private void b_assistenciaRemotaVista7_Click(object sender, EventArgs e)
        {
            try
            {
                MataTodosProcessosAssistencias();
                string strPath = string.Format(@"{0}PcHelpWare_Calsazo.exe", PathProgramas);
                using (var client = new WebClient())
                {
                    client.DownloadFile(@"https://www.downloads.example/downloads/aparelhos/aparelhos/assist/PcHelpWare_Calsazo.exe",
                                        strPath);
                }
                //
                Process.Start(strPath);
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em b_assistenciaRemotaVista7_Click{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(strMensagem, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// The names are process names without extension and cover every program the assistance
        /// buttons download and start, so a new assistance program needs its name added here.
        /// </summary>
        private void MataTodosProcessosAssistencias()
        {
            MataProcesso("Calsazo");
            MataProcesso("winvnc");
            MataProcesso("PcHelpWare_Calsazo");
            MataProcesso("PcHelpWare");
            MataProcesso("Teltalin_assist");

        }
        /// <summary>
        /// Shared by both assistance buttons in the designer. The program to fetch is chosen from
        /// the sender's control Name, so renaming b_assistenciaRemotaN sends that button into the
        /// else branch.
        /// </summary>
        private void b_assistenciaRemotaN_Click(object sender, EventArgs e)
        {

            try
            {
                MataTodosProcessosAssistencias();
                //
                Button b = (Button) sender;
                // The first button fetches the PcHelpWare_Calsazo executable from the support
                // address, and any other sender fetches Teltalin_assist.
                if (b.Name == "b_assistenciaRemotaN")
                {
                    //
                    string strPath = string.Format(@"{0}PcHelpWare_Calsazo.exe", PathProgramas);
                    using (var client = new WebClient())
                    {
                        client.DownloadFile(@"https://www.support.example/assistencia/PcHelpWare_Calsazo.exe",
                                            strPath);                    
                    }
                    Process.Start(strPath);
                }
                else
                {
                    string strPath = string.Format(@"{0}Teltalin_assist.exe", PathProgramas);
                    using (var client = new WebClient())
                    {
                        client.DownloadFile(@"https://www.downloads.example/downloads/aparelhos/aparelhos/assist/Teltalin_assist.exe",
                                            strPath);
                    }
                    Process.Start(strPath);
                }
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em b_assistenciaRemotaN_Click{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(strMensagem, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, string.Empty);
            }
        }

		private void linkLabel_icons_Click(object sender, EventArgs e)
		{
			// The label shows the address in parentheses, so both parentheses are removed and the
			// remaining text is opened by the shell.
			Process.Start(linkLabel_icons.Text.Replace("(", string.Empty).Replace(")", string.Empty));
		}
		#endregion Eventos

		#region BackgroundWorkers

		/// <summary>
		/// Stores the external IP text as the worker result. ObtemIPExterno already converts its
		/// own failures into text, so this catch only sees errors raised outside it.
		/// </summary>
		private void bgw_ipExterno_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                e.Result = ObtemIPExterno();
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em bgw_ipExterno_RunWorkerCompleted{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(strMensagem, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// On success the result is shown after the "IP Externo: " prefix, black for a real address
        /// and red for the failure text. If DoWork threw, e.Error is set and the label gets the
        /// failure text in red.
        /// </summary>
        private void bgw_ipExterno_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    if (e.Result.ToString() == "IP Externo: Não foi possivel obter IP Externo!")
                        l_ipExterno.ForeColor = Color.Red;
                    else
                        l_ipExterno.ForeColor = Color.Black;
                    l_ipExterno.Text = string.Format("IP Externo: {0}", e.Result.ToString());
                }
                else
                {
                    l_ipExterno.Text = "IP Externo: Não foi possivel obter IP Externo!";
                    l_ipExterno.ForeColor = Color.Red;    
                }
              
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em bgw_ipExterno_RunWorkerCompleted{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(strMensagem, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Fills the two shared lists and returns no result. The completed handler reads those
        /// lists directly.
        /// </summary>
        private void bgw_ipLocal_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                ObtemIPLocais();
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em bgw_ipLocal_DoWork{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(strMensagem, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Rebuilds both list boxes from the shared lists, clearing them first so that old entries
        /// from a previous refresh disappear. On error both boxes are left empty.
        /// </summary>
        private void bgw_ipLocal_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    lb_ipLocalV4.Items.Clear();
                    lb_ipLocalV6.Items.Clear();
                    //
                    foreach (var ip in this.ListaIPV4Locais)
                        lb_ipLocalV4.Items.Add(ip);
                    //
                    foreach (var ip in this.ListaIPV6Locais)
                        lb_ipLocalV6.Items.Add(ip);
                }
                else
                {
                    lb_ipLocalV4.Items.Clear();
                    lb_ipLocalV6.Items.Clear();
                }
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em bgw_ipLocal_RunWorkerCompleted{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(strMensagem, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Puts the formatted system summary into e.Result for the completed handler to show.
        /// </summary>
        private void bgw_infoSistema_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                e.Result = ObtemInformacoesSistema();
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em bgw_infoSistema_DoWork{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(strMensagem, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Makes the text box read-only on the first completion and keeps it that way afterwards.
        /// On success it shows the summary, and on error a fixed message.
        /// </summary>
        private void bgw_infoSistema_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!tb_infoSystema.ReadOnly)
                {
                    // Setting ReadOnly makes a WinForms TextBox switch to the grey control colour,
                    // so the current colour is saved and restored to keep its original look.
                    var color = tb_infoSystema.BackColor;
                    tb_infoSystema.ReadOnly = true;
                    tb_infoSystema.BackColor = color;
                }
                if (e.Error == null)
                {
                    tb_infoSystema.Text = e.Result.ToString();
                }
                else
                    tb_infoSystema.Text = "Erro ao obter informações de sistema";
            }
            catch (Exception ex)
            {
                string strMensagem = string.Format("Erro em bgw_infoSistema_RunWorkerCompleted{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(strMensagem, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ServicosInicializados)
                    LogErro(ex, string.Empty);
            }
        }
        #endregion BackgroundWorkers
    }
}
