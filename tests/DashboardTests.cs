/*
 * Exercises the main window's dashboard and the release-notes tab against the shared server. The
 * first test reads the DataTable behind each search's grid and raises the notification alert. It
 * then drives the settings dialog from a polling timer, because the dialog is handled while the
 * settings click handler is still running. Finally it checks both the window's layout and the
 * settings the user service has stored. The second test signs in as admin and inspects the data
 * set of the release-notes control.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Calsazo.Forms;
using Calsazo.Melnolia.Forms;
using CalsazoReleaseNotesUC;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Xunit;

namespace Calsazo.Tests
{
    [Collection("Servidor")]
    public class DashboardTests
    {
        private readonly ServidorFixture _servidor;

        public DashboardTests(ServidorFixture servidor) { _servidor = servidor; }

        /// <summary>
        /// Finds a search's grid by naming: nav-bar group navBarGroup_&lt;name&gt; holds control
        /// gridControl_&lt;name&gt;, and its DataSource is cast to DataTable; a name with a space,
        /// such as Lotes Abertos, is used as it stands in both keys.
        /// </summary>
        private static DataTable Grelha(MenuLab m, string pesquisa) =>
            (DataTable)((GridControl)Ui.Campo<NavBarControl>(m, "navBarControl_Pesquisas").Groups["navBarGroup_" + pesquisa]
                .ControlContainer.Controls["gridControl_" + pesquisa]).DataSource;

        // The panel with one grid per search, the alert of the searches marked as alerts, and the
        // settings dialog whose choices (position, searches shown) apply and are saved.
        [Fact]
        public void Dashboard_ResultGrids_Alerts_SettingsDialog()
        {
            var servico = _servidor.Utilizadores();
            // the general notification unread, whatever the notifications test did
            servico.ActualizaCampoNotificacoes("", "Util_Notificacoes", 1, 0, false);
            Programa.Arranca(_servidor.Url, "maria", "Maria#2024", m =>
            {
                var painel = Ui.Campo<PanelControl>(m, "panelControl_Dashboard");
                Assert.True(painel.Visible);
                Assert.Equal(DockStyle.Bottom, painel.Dock);
                Assert.Equal(BarItemVisibility.Always, Ui.Campo<BarButtonItem>(m, "barButtonItem_dashboard").Visibility);
                // The notification grid lists the subjects of the unread notifications in this
                // order, including the one made unread above.
                Assert.Equal(new[] { "Manutenção", "Resultados disponíveis" }, Grelha(m, "Notificacoes").Rows.Cast<DataRow>().Select(r => r["NTF_ASSUNTO"].ToString()));
                Assert.Equal(new[] { "maria", "admin" }, Grelha(m, "Lotes Abertos").Rows.Cast<DataRow>().Select(r => r["LOT_UTILIZADOR"].ToString()));

                Ui.Chama(m, "NotificacoesDashboard");
                AlertForm alerta = MenuLabTests.Alertas("Notificacoes").Last();
                Assert.Contains("NTF_ASSUNTO: Manutenção", MenuLabTests.Texto(alerta));
                alerta.Close();

                // A WinForms timer ticks on the UI thread, so it keeps firing every 200 ms while
                // the click handler below has the settings dialog open.
                var escolhe = new Timer { Interval = 200 };
                escolhe.Tick += (s, e) =>
                {
                    FormSettingsDashboard f = Application.OpenForms.OfType<FormSettingsDashboard>().FirstOrDefault();
                    // Until the form exists and is visible, the tick does nothing and polling goes
                    // on.
                    if (f == null || !f.Visible) return;
                    // The timer is stopped before acting, so a later tick cannot change and save
                    // the form a second time.
                    escolhe.Stop();
                    Ui.Campo<RadioButton>(f, "rB_direita").Checked = true;
                    // The Lotes Abertos search is unticked directly in the form's settings table,
                    // where it is found by its display name.
                    f._dtUtPesquisasDashboardSettings.Select("UDA_SP_NOME = 'Lotes Abertos'")[0]["UDPS_IS_SHOW"] = false;
                    Ui.Campo<Button>(f, "sB_Gravar").PerformClick();
                };
                escolhe.Start();
                Ui.Chama(m, "sB_SettingsDashboard_Click", null, System.EventArgs.Empty);
                // By this point the handler has returned, so the timer is no longer needed.
                escolhe.Dispose();
                Assert.Equal(DockStyle.Right, painel.Dock);
                Assert.False(Ui.Campo<NavBarControl>(m, "navBarControl_Pesquisas").Groups["navBarGroup_Lotes Abertos"].Visible);
                Assert.True(Ui.Campo<NavBarControl>(m, "navBarControl_Pesquisas").Groups["navBarGroup_Notificacoes"].Visible);

                DataSet ds = null;
                servico.ObtemUtilizadorDashboardSettings(m.Chave, "Menulab", "maria", ref ds);
                // The right-hand dock choice is stored as UDS_DOCK "1".
                Assert.Equal("1", ds.Tables[0].Rows[0]["UDS_DOCK"].ToString());
                ds = null;
                servico.ObtemUtilizadorPesquisasDashboardSettings(m.Chave, "Menulab", "maria", ref ds);
                // On the server the same search is stored under a different UDA_SP_NOME than the
                // name the form shows, so the row is looked up by the stored name.
                Assert.Equal("False", ds.Tables[0].Select("UDA_SP_NOME = 'e_pesquisasDashboard_Lotes_Abertos'")[0]["UDPS_IS_SHOW"].ToString());

                // after a notifications tick has refreshed the grids, the Dashboard button still hides and shows the panel
                Ui.Chama(m, "timerEmail_Tick", null, System.EventArgs.Empty);
                // The alerts raised by the tick are closed before the panel buttons are tried.
                foreach (AlertForm f in Application.OpenForms.OfType<AlertForm>().ToList()) f.Close();
                Ui.Chama(m, "sB_MinimizarDashboard_Click", null, System.EventArgs.Empty);
                Assert.False(painel.Visible);
                MenuLabTests.Clica(m, "barButtonItem_dashboard_ItemClick", Ui.Campo<BarItem>(m, "barButtonItem_dashboard"));
                Assert.True(painel.Visible);
            });
        }

        // Administrators get the release-notes tab with the notes of the setup's pack (a pack ending in
        // December labelled with each month's year) and the row of the old notes; a second click selects it again.
        [Fact]
        public void ReleaseNotesTab_ForAdministrators()
        {
            _servidor.ApontaReleaseNotes();
            Programa.Arranca(_servidor.Url, "admin", "Admin#2024", m =>
            {
                var botao = Ui.Campo<BarButtonItem>(m, "barButtonItem_releaseNotes");
                Assert.Equal(BarItemVisibility.Always, botao.Visibility);
                MenuLabTests.Clica(m, "barButtonItem_releaseNotes_ItemClick", botao);
                // The second click must not add a tab, so only one Release Notes page is listed.
                MenuLabTests.Clica(m, "barButtonItem_releaseNotes_ItemClick", botao);
                Assert.Equal(new[] { "Release Notes" }, MenuLabTests.Separadores(m));
                var notas = (UserControlReleaseNotes)Ui.Campo<XtraTabControl>(m, "tc_programas").TabPages[0].Controls[0];
                DataTable t = Ui.Campo<DataSet>(notas, "_dsReleaseNotes").Tables[0];
                Assert.Contains(t.Rows.Cast<DataRow>(), r => r["Subject"].ToString() == "Notificações gerais");
                // The pack combo shows the setup's pack, 95. Row 6 belongs to a pack running from
                // December into January, so its label carries both years.
                Assert.Equal("95", Ui.Campo<ComboBoxEdit>(notas, "cb_packs").Text);
                Assert.Equal("Pack 95 (Dezembro 2024/Janeiro 2025)", t.Select("Id = 6")[0]["Pack"]);
                Assert.Single(t.Select("Type = 'ANTIGO'"));
            });
            // Alerts still open after the run are closed here, so later tests in the collection
            // see only their own.
            foreach (AlertForm f in Application.OpenForms.OfType<AlertForm>().ToList()) f.Close();
        }
    }
}
