/*
 * Covers the main window after sign-in: the ribbon built from the user's programs, opening and
 * closing program tabs, favourites, switching company, notification alerts, the info and help
 * tabs, re-login and log-off. Every test starts the program as maria and works inside the callback
 * that receives the MenuLab window, mostly calling its handlers by name with made-up senders and
 * event args. The static helpers Item, Clica, Separadores, Texto and Alertas are also used by the
 * dashboard and update tests. Effects on the server are checked through the user service proxy
 * from the fixture, using the window's current key Chave.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Calsazo.Forms;
using Calsazo.Melnolia.servUtilizadores;
using SelreDor;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using Xunit;

namespace Calsazo.Tests
{
    [Collection("Servidor")]
    public class MenuLabTests
    {
        private readonly ServidorFixture _servidor;

        public MenuLabTests(ServidorFixture servidor) { _servidor = servidor; }

        // The ribbon item of a program, as the ribbon shows it.
        internal static BarButtonItem Item(MenuLab m, string proId) =>
            Ui.Campo<RibbonControl>(m, "ribbon").Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>())
                .SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).Select(l => l.Item).OfType<BarButtonItem>().First(i => i.Name == proId);

        /// <summary>
        /// Calls a ribbon click handler by name, passing the item both as sender and as the event's
        /// item.
        /// </summary>
        internal static void Clica(MenuLab m, string handler, BarItem item) => Ui.Chama(m, handler, item, new ItemClickEventArgs(item, null));

        /// <summary>
        /// Captions of the left pane tc_programas in tab order; tabs in the right pane
        /// tc_programas_second are not included.
        /// </summary>
        internal static string[] Separadores(MenuLab m) =>
            Ui.Campo<XtraTabControl>(m, "tc_programas").TabPages.Cast<XtraTabPage>().Select(p => p.Text).ToArray();

        // The text an alert window shows.
        internal static string Texto(AlertForm f) => f.Controls.OfType<Label>().Single().Text;

        /// <summary>
        /// Alerts are matched by caption, the AlertForm's Text, among all open forms.
        /// </summary>
        internal static AlertForm[] Alertas(string titulo) => Application.OpenForms.OfType<AlertForm>().Where(f => f.Text == titulo).ToArray();

        /// <summary>
        /// The count of help links shows whether a reload or a re-login added them a second time.
        /// </summary>
        internal static int LinksAjuda(MenuLab m) => Ui.Campo<BarSubItem>(m, "barSubItem_help").ItemLinks.Count;

        private ServicoUtilizadores Proxy() => _servidor.Utilizadores();

        // Moves the selected program to the right-hand pane (the tab header's arrow).
        private static void ParaADireita(MenuLab m) => Ui.Chama(m, "tc_programas_CustomHeaderButtonClick", null, new CustomHeaderButtonEventArgs());

        // Ctrl+F12 as the main window's message filter gets it, with Ctrl down in Mono's keyboard state.
        private static void CtrlF12(MenuLab m)
        {
            // Reflection into Mono's WinForms: the static XplatUI driver, then its keyboard's
            // key_state_table, indexed by virtual key, where Keys.ControlKey is 17.
            object driver = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetField("driver", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            byte[] teclas = Ui.Campo<byte[]>(Ui.Campo<object>(driver, "Keyboard"), "key_state_table");
            // 256 is WM_KEYDOWN, with F12 as wParam, addressed to the main window's handle.
            Message f12 = Message.Create(m.Handle, 256, (IntPtr)Keys.F12, IntPtr.Zero);
            // 0x80, the high bit, marks the key as held down.
            teclas[(int)Keys.ControlKey] = 0x80;
            // The filter is called directly; finally clears Ctrl even if the filter throws, so
            // later input is not seen with Ctrl held.
            try { m.PreFilterMessage(ref f12); }
            finally { teclas[(int)Keys.ControlKey] = 0; }
        }

        [Fact]
        public void MainWindow_RibbonFromTheUsersGroups_StatusBar_Title_HelpLinks()
        {
            Programa.Arranca(_servidor.Url, "maria", "Maria#2024", m =>
            {
                var ribbon = Ui.Campo<RibbonControl>(m, "ribbon");
                // Page order for maria's groups: Favoritos first and Analyzers last.
                Assert.Equal(new[] { "Favoritos", "Processos", "Utilitários", "Analyzers" }, ribbon.Pages.Cast<RibbonPage>().Select(p => p.Name));
                Assert.Equal(new[] { "Lab_Analises", "Lab_Resultados" },
                    ribbon.Pages.GetPageByName("Processos").Groups.Cast<RibbonPageGroup>().SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).Select(l => l.Item.Name));
                // Analyzer programs sit in a submenu, so the first link of the group is a
                // BarSubItem whose own first link is Apr_Sysmex.
                Assert.Equal("Apr_Sysmex", ((BarSubItem)ribbon.Pages.GetPageByName("Analyzers").Groups[0].ItemLinks[0].Item).ItemLinks[0].Item.Name);
                Assert.Equal(" LABORATÓRIO DE DEMONSTRAÇÃO - maria silva", m.Text);
                // The status bar shows the full name followed by the login in brackets.
                Assert.Equal("Maria Silva (maria)", Ui.Campo<BarStaticItem>(m, "barStaticItem_utilizador").Caption);
                Assert.StartsWith("MenuLab - ", Ui.Campo<BarStaticItem>(m, "barStaticItem_versao").Caption);
                Assert.Equal(BarItemVisibility.Always, Ui.Campo<BarEditItem>(m, "barEditItem_empresa").Visibility);
                // The release-notes button stays hidden for maria, unlike for admin in
                // DashboardTests.
                Assert.Equal(BarItemVisibility.Never, Ui.Campo<BarButtonItem>(m, "barButtonItem_releaseNotes").Visibility);
                BarItem link = Ui.Campo<BarSubItem>(m, "barSubItem_help").ItemLinks[0].Item;
                Assert.Equal("Leia-me do servidor", link.Caption);
                // The help link's Tag holds the server address of the readme.
                Assert.EndsWith("/Controls/LEIAME.txt", link.Tag.ToString());
            });
        }

        // Opening from the ribbon: the tab, the instance limit (2 for Análises), the program-id and the
        // permission checks, closing a tab, and the .exe and .bat programs (no Windows programs here).
        [Fact]
        public void ProgramTab_OpensWithTheUsersAccess_ChecksInstancesIdAndPermission_Closes()
        {
            Programa.Arranca(_servidor.Url, "maria", "Maria#2024", m =>
            {
                var tabs = Ui.Campo<XtraTabControl>(m, "tc_programas");
                Clica(m, "bItem_ItemClick", Item(m, "Lab_Analises"));
                // The module is the first child of the first tab page; its properties are read by
                // reflection because the test has no compile-time reference to the module's type.
                Control modulo = tabs.TabPages[0].Controls[0];
                // In Lab Central maria's access to Análises is "iae".
                Assert.Equal("iae", modulo.GetType().GetProperty("tipo_acesso").GetValue(modulo));
                Assert.Equal("Lab Central", modulo.GetType().GetProperty("Empresa").GetValue(modulo));
                // Once a module is open, the version item shows that module's name and version
                // instead of MenuLab's.
                Assert.Equal("ControlAnalises - 1.0.0.0", Ui.Campo<BarStaticItem>(m, "barStaticItem_versao").Caption);

                // With a limit of 2, the third opening is refused, so only two tabs show.
                Clica(m, "bItem_ItemClick", Item(m, "Lab_Analises"));
                Clica(m, "bItem_ItemClick", Item(m, "Lab_Analises"));
                Assert.Equal(new[] { "Análises", "Análises" }, Separadores(m));

                Ui.LimpaMensagens();
                Clica(m, "bItem_ItemClick", Item(m, "Lab_Resultados"));
                Ui.Espera(() => Ui.UltimaMensagem() != null);
                // The Lab_Resultados module does not carry that identification, so it is refused.
                Assert.StartsWith("Acesso Negado: O programa que pretende executar não possui a identificação: Lab_Resultados", Ui.UltimaMensagem());

                Ui.LimpaMensagens();
                // Removing Lab_Analises from _programas, the user's program-to-access table, and
                // clearing the tabs makes the next click fail the permission check rather than the
                // instance limit.
                Ui.Campo<Hashtable>(m, "_programas").Remove("Lab_Analises");
                tabs.TabPages.Clear();
                Clica(m, "bItem_ItemClick", Item(m, "Lab_Analises"));
                Ui.Espera(() => Ui.UltimaMensagem() != null);
                Assert.Equal("Aviso: O utilizador 'maria' não possui permissões de acesso ao programa 'Análises'", Ui.UltimaMensagem());
                Assert.Empty(Separadores(m));

                // Util_Notificacoes opened twice still gives one tab.
                m.AbrePrograma("Util_Notificacoes", false, null);
                m.AbrePrograma("Util_Notificacoes", false, null);
                Assert.Equal(new[] { "Notificações" }, Separadores(m));
                // The tab-disposed handler is raised for the only tab; with none left the tab
                // control is hidden.
                Ui.Chama(m, "OnTabDisposed", tabs, new ClosePageButtonEventArgs(null, tabs.TabPages[0]));
                Assert.Empty(Separadores(m));
                Assert.False(tabs.Visible);

                Ui.LimpaMensagens();
                // Neither Apr_Sysmex nor Util_Melnolia can start here, and each ends in its own
                // error message.
                m.AbrePrograma("Apr_Sysmex", false, null);
                Ui.Espera(() => Ui.UltimaMensagem() != null);
                Assert.Equal("Erro - Menu Principal: Erro na abertura do programa!", Ui.UltimaMensagem());
                Ui.LimpaMensagens();
                m.AbrePrograma("Util_Melnolia", false, null);
                Ui.Espera(() => Ui.UltimaMensagem() != null);
                Assert.Equal("Atenção!: Ficheiro de definições locais inexistente!", Ui.UltimaMensagem());
            });
        }

        // The right-click menu of the ribbon lists each group's programs; clicking one toggles it in the
        // Favoritos page and on the server.
        [Fact]
        public void Favourites_RightClickMenuTogglesAProgramInTheFavouritesPage()
        {
            Programa.Arranca(_servidor.Url, "maria", "Maria#2024", m =>
            {
                // _menuFavoritos has one item per ribbon group, named after the group, each
                // holding one checkable item per program named by its id.
                var menu = Ui.Campo<ContextMenuStrip>(m, "_menuFavoritos");
                var processos = (ToolStripMenuItem)menu.Items["Processos"];
                var analises = (ToolStripMenuItem)processos.DropDownItems["Lab_Analises"];
                var resultados = (ToolStripMenuItem)processos.DropDownItems["Lab_Resultados"];
                // The check marks start from the server's favourites: Análises is one, Resultados
                // is not.
                Assert.True(analises.Checked);
                Assert.False(resultados.Checked);
                RibbonPageGroup favoritos = Ui.Campo<RibbonControl>(m, "ribbon").Pages.GetPageByName("Favoritos").Groups.GetGroupByName("Processos");
                // Two views of the favourites: item names in the Favoritos page's Processos group,
                // and the sorted PRO_IDs the server returns.
                Func<string[]> naPagina = () => favoritos.ItemLinks.Cast<BarItemLink>().Select(l => l.Item.Name).ToArray();
                Func<string[]> noServidor = () =>
                {
                    DataSet ds = null;
                    Proxy().BuscaFavoritosPorUtilizador(m.Chave, "Menulab", "maria", ref ds);
                    return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["PRO_ID"].ToString()).OrderBy(s => s).ToArray();
                };

                // A click toggles the program in the page and on the server at once.
                resultados.PerformClick();
                Assert.True(resultados.Checked);
                Assert.Equal(new[] { "Lab_Analises", "Lab_Resultados" }, naPagina());
                Assert.Equal(new[] { "Lab_Analises", "Lab_Resultados" }, noServidor());

                resultados.PerformClick();
                analises.PerformClick();
                // With both unticked the group is empty and is hidden.
                Assert.Empty(naPagina());
                Assert.False(favoritos.Visible);
                Assert.Empty(noServidor());

                // Ticking Análises again brings the server back to its starting favourites for
                // later tests.
                analises.PerformClick();
                Assert.Equal(new[] { "Lab_Analises" }, noServidor());
            });
        }

        // Choosing the other company: new key, that company's menu and access, open tabs of both panes closed.
        [Fact]
        public void CompanySwitch_NewKeyMenuAndAccess()
        {
            Programa.Arranca(_servidor.Url, "maria", "Maria#2024", m =>
            {
                // The key and link count are recorded, and two Análises tabs are opened with one
                // moved right, so the switch has both panes to close.
                string chave = m.Chave;
                int links = LinksAjuda(m);
                m.AbrePrograma("Lab_Analises", false, null);
                m.AbrePrograma("Lab_Analises", false, null);
                ParaADireita(m);
                // Setting the company editor's value is enough to trigger the switch.
                Ui.Campo<BarEditItem>(m, "barEditItem_empresa").EditValue = "Lab Norte";
                Assert.Equal(links, LinksAjuda(m));
                Assert.Equal("Lab Norte", m.Empresa);
                Assert.NotEqual(chave, m.Chave);
                Assert.Empty(Separadores(m));
                var direita = Ui.Campo<XtraTabControl>(m, "tc_programas_second");
                Assert.Empty(direita.TabPages);
                Assert.False(direita.Visible);
                // With the right pane gone, the left pane fills the window again.
                Assert.Equal(DockStyle.Fill, Ui.Campo<XtraTabControl>(m, "tc_programas").Dock);
                // The new company's program list replaces the old one in the login data set.
                Assert.Equal(new[] { "Lab_Analises", "Util_Notificacoes" },
                    m.DsUtilizadoresLogin.Tables["PROGRAMAS_UTILIZADOR"].Rows.Cast<DataRow>().Select(r => r["PRO_ID"].ToString()));
                // In Lab Norte maria has only "i" access to Análises.
                Assert.Equal("i", Ui.Campo<Hashtable>(m, "_programas")["Lab_Analises"]);

                Clica(m, "bItem_ItemClick", Item(m, "Lab_Analises"));
                Control modulo = Ui.Campo<XtraTabControl>(m, "tc_programas").TabPages[0].Controls[0];
                Assert.Equal("Lab Norte", modulo.GetType().GetProperty("Empresa").GetValue(modulo));
                // A module opened after the switch receives the new company, key and access.
                Assert.Equal(m.Chave, modulo.GetType().GetProperty("key").GetValue(modulo));
                Assert.Equal("i", modulo.GetType().GetProperty("tipo_acesso").GetValue(modulo));
            });
        }

        // Unread mail alert (its button opens the notifications module), a general notification marked
        // read when its alert closes, and the periodic refresh that shows only what is still unread.
        [Fact]
        public void Notifications_MailAlertOpensModule_ClosingAGeneralOneMarksItRead_TimerRefreshes()
        {
            // Alerts left by earlier tests are closed, so Single finds only this start's alerts.
            foreach (AlertForm f in Application.OpenForms.OfType<AlertForm>().ToList()) f.Close();
            // The general notification is made unread again, the same reset DashboardTests does.
            Proxy().ActualizaCampoNotificacoes("", "Util_Notificacoes", 1, 0, false);
            Programa.Arranca(_servidor.Url, "maria", "Maria#2024", m =>
            {
                AlertForm correio = Alertas("Correio e-Deia").Single();
                Assert.Equal("Tem 1 mensagem por ler.", Texto(correio));
                var timer = Ui.Campo<Timer>(m, "timerEmail");
                Assert.True(timer.Enabled);
                // 15 minutes in milliseconds: 15 × 60 × 1000 = 900000.
                Assert.Equal(15 * 60 * 1000, timer.Interval);

                // The mail alert's button opens the notifications module as a tab.
                Ui.Chama(m, "alertControlEmail_ButtonClick", null, null);
                Assert.Equal(new[] { "Notificações" }, Separadores(m));

                AlertForm geral = Alertas("Manutenção").Single();
                // The general alert carries the notification's id in its Tag; closing it marks
                // that notification read.
                Assert.Equal("1", geral.AlertInfo.Tag);
                geral.Close();
                DataSet ds = null;
                Proxy().BuscaNotificacoesGerais(m.Chave, "Menulab", "maria", ref ds);
                // The server no longer returns it as unread.
                Assert.Empty(ds.Tables[0].Rows);

                foreach (AlertForm f in Application.OpenForms.OfType<AlertForm>().ToList()) f.Close();
                // A forced tick shows only what is still unread: the mail alert again, not the
                // general one.
                Ui.Chama(m, "timerEmail_Tick", null, EventArgs.Empty);
                Assert.Empty(Alertas("Manutenção"));
                Assert.Single(Alertas("Correio e-Deia"));
                Assert.True(timer.Enabled);
                foreach (AlertForm f in Application.OpenForms.OfType<AlertForm>().ToList()) f.Close();

                // a tick whose service call fails leaves the timer running
                var servUtil = Ui.Campo<ServicoUtilizadores>(m, "_servUtil");
                string url = servUtil.Url;
                // Pointing the service at a missing endpoint makes the tick's call fail; the
                // address is restored right after, so later steps use the real service.
                servUtil.Url = _servidor.Url + "Servicos/Nenhum.asmx";
                Ui.Chama(m, "timerEmail_Tick", null, EventArgs.Empty);
                servUtil.Url = url;
                Assert.True(timer.Enabled);
            });
        }

        // Info tab (system data from WMI ends in the code's own message under Mono), help tab, manual tab;
        // a second click selects the open tab.
        [Fact]
        public void InfoHelpAndManualTabs()
        {
            Programa.Arranca(_servidor.Url, "maria", "Maria#2024", m =>
            {
                // The manual's address is set to the server's readme, so the manual tab loads a
                // file the test server has.
                Ui.Muda(m, "_enderecoManualColheitas", _servidor.Url + "Controls/LEIAME.txt");
                Clica(m, "barButtonItem_informacao_ItemClick", Ui.Campo<BarItem>(m, "barButtonItem_informacao"));
                Clica(m, "barButtonItem_ajuda_ItemClick", Ui.Campo<BarItem>(m, "barButtonItem_ajuda"));
                Clica(m, "barButtonItem_manual_colheitas_ItemClick", Ui.Campo<BarItem>(m, "barButtonItem_manual_colheitas"));
                // The second Info click selects the existing tab rather than adding one, so index
                // 0 ends up selected.
                Clica(m, "barButtonItem_informacao_ItemClick", Ui.Campo<BarItem>(m, "barButtonItem_informacao"));
                Assert.Equal(new[] { "Info", "Ajuda", "Manual de Colheitas" }, Separadores(m));
                var tabs = Ui.Campo<XtraTabControl>(m, "tc_programas");
                Assert.Equal(0, tabs.SelectedTabPageIndex);
                Assert.IsType<Calsazo.Melnolia.Forms.InformacoesUC>(tabs.TabPages[0].Controls[0]);
                Ui.Espera(() => Ui.Mensagens.Any(s => s.Contains("Erro em ObtemInformacoesSistema")));
                // its worker ended (its message box, shown from the worker, closed)
                Ui.Espera(() => Ui.Mensagens.Any(s => s.Contains("Erro em bgw_infoSistema_RunWorkerCompleted")));

                // Closing the middle tab, Ajuda, leaves the other two in their order.
                Ui.Chama(m, "OnTabDisposed", tabs, new ClosePageButtonEventArgs(null, tabs.TabPages[1]));
                Assert.Equal(new[] { "Info", "Manual de Colheitas" }, Separadores(m));
            });
        }

        // Ctrl+F12 (Login), still there after a re-login that failed, logs in again and hands the new key to the
        // open modules of both panes (the manual tab open beside them), Shift+F5 reloads the setup; neither adds
        // the help links or the local IPs again. Closing the window logs the session off and revokes the auth
        // API's refresh token.
        [Fact]
        public void Relogin_ReloadSetup_LogOffOnClose()
        {
            // The key and refresh token are captured inside the run and checked after the window
            // has closed.
            string chave = null, refresh = null;
            Programa.Arranca(_servidor.Url, "maria", "Maria#2024", m =>
            {
                Clica(m, "barButtonItem_manual_colheitas_ItemClick", Ui.Campo<BarItem>(m, "barButtonItem_manual_colheitas"));
                m.AbrePrograma("Lab_Analises", false, null);
                m.AbrePrograma("Lab_Analises", false, null);
                ParaADireita(m);
                int links = LinksAjuda(m);
                // The local IPs are read from the tooltip of the status bar's IP item.
                string ips = Ui.Campo<BarItem>(m, "barStaticItem_ip").SuperTip.Items[0].Text;
                // Handler for each re-login window: signs in as maria with her usual password.
                Action<FormLogin> entra = login =>
                {
                    Ui.Espera(() => Ui.Campo<Control>(login, "pb_OK").Enabled);
                    Programa.Entra(login, "maria", "Maria#2024");
                };

                // a re-login that fails after the login window's OK leaves Ctrl+F12 working
                var servUtil = Ui.Campo<ServicoUtilizadores>(m, "_servUtil");
                string url = servUtil.Url;
                // With the service pointed at a missing endpoint, the re-login fails after OK with
                // the Login(8) error.
                servUtil.Url = _servidor.Url + "Servicos/Nenhum.asmx";
                Ui.QuandoAbrir(entra);
                Ui.LimpaMensagens();
                CtrlF12(m);
                Assert.Contains("Erro em Login(8)", Ui.UltimaMensagem());
                servUtil.Url = url;

                chave = m.Chave;
                using (Ui.QuandoAbrir(entra))
                    CtrlF12(m);
                // A successful re-login issues a new session key.
                Assert.NotEqual(chave, m.Chave);
                // Tab 0 of the left pane is the manual, so the Análises module left there is tab
                // 1; the other one is in the right pane.
                Control modulo = Ui.Campo<XtraTabControl>(m, "tc_programas").TabPages[1].Controls[0];
                Assert.Equal(m.Chave, modulo.GetType().GetProperty("key").GetValue(modulo));
                modulo = Ui.Campo<XtraTabControl>(m, "tc_programas_second").TabPages[0].Controls[0];
                Assert.Equal(m.Chave, modulo.GetType().GetProperty("key").GetValue(modulo));
                // The server refuses the old key once the re-login has replaced it.
                Assert.Equal("Sessão inválida", Proxy().BuscaFraseOutraEmpresaMaisProgramasUtilizador(chave, "MenuLab", "Lab Central", out _, out _));
                Assert.Equal(links, LinksAjuda(m));
                Assert.Equal(ips, Ui.Campo<BarItem>(m, "barStaticItem_ip").SuperTip.Items[0].Text);

                // The setup is reloaded by calling ObtemSetupGeral and then
                // AfectaTituloDeProgramaELaboratorio.
                Ui.Chama(m, "ObtemSetupGeral");
                Ui.Chama(m, "AfectaTituloDeProgramaELaboratorio");
                Assert.Equal(links, LinksAjuda(m));
                chave = m.Chave;
                // The auth API's refresh token for this session, tried again after the window
                // closes.
                refresh = TokenManager.RefreshToken;
                Assert.False(string.IsNullOrEmpty(refresh));
            });

            // Closing the window logged the session off, so its last key is refused as well.
            Assert.Equal("Sessão inválida", Proxy().BuscaFraseOutraEmpresaMaisProgramasUtilizador(chave, "MenuLab", "Lab Central", out _, out _));
            using (var http = new HttpClient())
            {
                var pedido = new StringContent("{\"RefreshToken\": \"" + refresh + "\"}", Encoding.UTF8, "application/json");
                // The saved refresh token, posted to the auth API's refresh endpoint, must now get
                // 401 Unauthorized because closing revoked it.
                HttpResponseMessage resposta = http.PostAsync(_servidor.Url + "ServicosCore/Auth.API/Auth/refresh", pedido).Result;
                Assert.Equal(HttpStatusCode.Unauthorized, resposta.StatusCode);
            }
            // Alerts still open after the run are closed so they do not reach later tests.
            foreach (AlertForm f in Application.OpenForms.OfType<AlertForm>().ToList()) f.Close();
        }
    }
}
