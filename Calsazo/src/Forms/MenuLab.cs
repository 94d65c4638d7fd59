/*
 * Hosts the laboratory main window, a ribbon form. After sign-in it pulls setup, user permissions
 * and favourites from SOAP web services. It builds one ribbon page per menu group from the login
 * tables. Each chosen program either opens as a user control, loaded by reflection from a DLL into
 * one of two tab controls, or starts as an external process. Load runs the start-up steps in a
 * fixed order and then hands module checks and auto-opened programs to a background worker.
 * Session state lives in the public properties plus private caches; re-login, company switching
 * and a periodic timer rewrite that state and rebuild the affected parts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calsazo.Melnolia.Components;
using Calsazo.Melnolia.Components.BusinessLogic;
using Calsazo.Melnolia.Forms;
using Calsazo.Melnolia.servAparelhos;
using Calsazo.Melnolia.servFacturacao;
using Calsazo.Melnolia.servLogsETraces;
using Calsazo.Melnolia.servUtilitarios;
using Calsazo.Melnolia.servUtilizadores;
using Calsazo.Servicos;
using Calsazo.Melnolia.Helpers;
using System.Data;
using Calsazo.Melnolia;
using System.Reflection;
using System.IO;
using DevExpress.XtraEditors;
using System.Diagnostics;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using System.Xml;
using DevExpress.XtraTab;
using System.Net.Http;
using DevExpress.XtraBars.Alerter;
using CalsazoReleaseNotesUC;
using DevExpress.Data.Filtering;
using SelreDor;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace Calsazo.Forms
{
    /// <summary>
    /// The main ribbon window also implements IMessageFilter. Once Load registers it with
    /// Application.AddMessageFilter, PreFilterMessage sees every keyboard message on the UI thread.
    /// That lets the Ctrl+F12 and Shift+F5 shortcuts work even while a hosted program's control has
    /// the focus.
    /// </summary>
    public class MenuLab : DevExpress.XtraBars.Ribbon.RibbonForm, System.Windows.Forms.IMessageFilter
    {
        #region Designer

        /// <summary>
        /// Container that owns the components created with it: the e-mail timer, the three alert
        /// controls, the tooltip controller and the bar manager. Dispose releases them together
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Primary tab control for opened programs and for the built-in pages (Info, Ajuda, Release
        /// Notes, Manual de Colheitas). It is docked Fill when it is alone. When the second tab
        /// control is shown beside it, it is docked Left at 1000 pixels wide.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tc_programas;
        /// <summary>
        /// Drives the periodic checks of mail, general notifications and dashboard data. Load
        /// starts it only when the VERIFICA_NOTIFICACOES setup value is "Sim". The interval comes
        /// from setup in minutes.
        /// </summary>
        private System.Windows.Forms.Timer timerEmail;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// Company selector in the status bar. InicializaComboBoxEmpresa shows it only when the
        /// session has a company and the login data lists more than one. Changing its value runs
        /// the full company switch in barEditItem_empresa_EditValueChanged.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem_empresa;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_empresa;
        private DevExpress.XtraBars.BarSubItem barSubItem_help;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_apagaFicheiros;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_releaseNotes;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_informacao;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ajuda;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_versao;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_ip;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_tipo;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_utilizador;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Secondary tab control, shown to the right of the primary one. It holds programs opened
        /// side by side, either through the primary control's arrow button or by AbrePrograma with
        /// AbrirParalelamente on a wide enough form. It is hidden again whenever its last page
        /// goes.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tc_programas_second;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_manual_colheitas;
        private DevExpress.XtraEditors.PanelControl panelControl_Dashboard;
        private DevExpress.XtraNavBar.NavBarControl navBarControl_Pesquisas;
        private System.Windows.Forms.Panel panel_HeaderDashboard;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_dashboard;
        private DevExpress.XtraEditors.SimpleButton sB_MinimizarDashboard;
        private DevExpress.XtraEditors.SimpleButton sB_SettingsDashboard;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_edeiacall;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_quickassist;
        /// <summary>
        /// Shows one alert per dashboard query flagged for alerts; NotificacoesDashboard fills it
        /// on every timer tick.
        /// </summary>
        private DevExpress.XtraBars.Alerter.AlertControl alertControlDashboard;
        /// <summary>
        /// Shows general notifications. Its FormLoad handler pins each alert, and its FormClosing
        /// handler marks the notification on the server using the id carried in the alert tag.
        /// </summary>
        private DevExpress.XtraBars.Alerter.AlertControl alertControlNotificacoes;
        private DevExpress.XtraBars.Alerter.AlertControl alertControlEmail;

        /// <summary>
        /// Designer layout. Both tab controls route CloseButtonClick to OnTabDisposed. The left
        /// arrow header button on the primary control and the right arrow on the secondary one move
        /// the selected page across. The ribbon page created here is discarded by
        /// InicializacaoMenuProgramas once login data is available. Most captions and icons set
        /// here are replaced at run time by InicializacaoStatusBar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Alerter.AlertButton alertButton1 = new DevExpress.XtraBars.Alerter.AlertButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuLab));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            this.tc_programas = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.timerEmail = new System.Windows.Forms.Timer(this.components);
            this.alertControlEmail = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barEditItem_empresa = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox_empresa = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barSubItem_help = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_apagaFicheiros = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_manual_colheitas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_releaseNotes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_informacao = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ajuda = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem_versao = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_ip = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_tipo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_utilizador = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem_dashboard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_edeiacall = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_quickassist = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.panelControl_Dashboard = new DevExpress.XtraEditors.PanelControl();
            this.navBarControl_Pesquisas = new DevExpress.XtraNavBar.NavBarControl();
            this.panel_HeaderDashboard = new System.Windows.Forms.Panel();
            this.sB_SettingsDashboard = new DevExpress.XtraEditors.SimpleButton();
            this.sB_MinimizarDashboard = new DevExpress.XtraEditors.SimpleButton();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tc_programas_second = new DevExpress.XtraTab.XtraTabControl();
            this.alertControlDashboard = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.alertControlNotificacoes = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tc_programas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_empresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Dashboard)).BeginInit();
            this.panelControl_Dashboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_Pesquisas)).BeginInit();
            this.panel_HeaderDashboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tc_programas_second)).BeginInit();
            this.SuspendLayout();
            // 
            // tc_programas
            // 
            this.tc_programas.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.tc_programas.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinLeft)});
            this.tc_programas.Dock = System.Windows.Forms.DockStyle.Left;
            this.tc_programas.Location = new System.Drawing.Point(0, 158);
            this.tc_programas.Name = "tc_programas";
            this.tc_programas.Size = new System.Drawing.Size(628, 505);
            this.tc_programas.TabIndex = 4;
            this.tc_programas.Visible = false;
            this.tc_programas.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tc_programas_SelectedPageChanged);
            this.tc_programas.CloseButtonClick += new System.EventHandler(this.OnTabDisposed);
            this.tc_programas.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.tc_programas_CustomHeaderButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(0, 0);
            // 
            // timerEmail
            // 
            this.timerEmail.Tick += new System.EventHandler(this.timerEmail_Tick);
            // 
            // alertControlEmail
            // 
            this.alertControlEmail.AutoHeight = true;
            alertButton1.Hint = "Correio e-Deia";
            alertButton1.ImageOptions.Image = Calsazo.Melnolia.Properties.Resources.mail_32x32;
            alertButton1.Name = "alertButton";
            this.alertControlEmail.Buttons.Add(alertButton1);
            this.alertControlEmail.ShowPinButton = false;
            this.alertControlEmail.ButtonClick += new DevExpress.XtraBars.Alerter.AlertButtonClickEventHandler(this.alertControlEmail_ButtonClick);
            // 
            // pictureBox1
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pictureBox1, DevExpress.Utils.DefaultBoolean.Default);
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.BackgroundImage = Calsazo.Melnolia.Properties.Resources.edeialab;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(273, 222);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(688, 242);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pictureBox2, DevExpress.Utils.DefaultBoolean.Default);
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox2.BackgroundImage = Calsazo.Melnolia.Properties.Resources.calsazo;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox2.Location = new System.Drawing.Point(12, 572);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 40);
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pictureBox3, DevExpress.Utils.DefaultBoolean.Default);
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox3.BackgroundImage = Calsazo.Melnolia.Properties.Resources.microsoft_certified_partner;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox3.Location = new System.Drawing.Point(118, 577);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 35);
            this.pictureBox3.TabIndex = 15;
            this.pictureBox3.TabStop = false;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.barEditItem_empresa,
            this.barSubItem_help,
            this.barButtonItem_apagaFicheiros,
            this.barButtonItem_releaseNotes,
            this.barButtonItem_informacao,
            this.barButtonItem_ajuda,
            this.barStaticItem_versao,
            this.barStaticItem_ip,
            this.barStaticItem_tipo,
            this.barStaticItem_utilizador,
            this.barButtonItem_manual_colheitas,
            this.barButtonItem_dashboard,
            this.barButtonItem_edeiacall,
            this.barButtonItem_quickassist});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_empresa});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1233, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.ToolTipController = this.defaultToolTipController.DefaultController;
            this.ribbon.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.ribbon_ShowCustomizationMenu);
            this.ribbon.ScreenModeChanged += new DevExpress.XtraBars.Ribbon.RibbonScreenModeChangedEventHandler(this.ribbon_ScreenModeChanged);
            this.ribbon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ribbon_MouseClick);
            // 
            // barEditItem_empresa
            // 
            this.barEditItem_empresa.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItem_empresa.Edit = this.repositoryItemComboBox_empresa;
            this.barEditItem_empresa.EditWidth = 150;
            this.barEditItem_empresa.Id = 1;
            this.barEditItem_empresa.Name = "barEditItem_empresa";
            this.barEditItem_empresa.EditValueChanged += new System.EventHandler(this.barEditItem_empresa_EditValueChanged);
            // 
            // repositoryItemComboBox_empresa
            // 
            this.repositoryItemComboBox_empresa.AutoHeight = false;
            this.repositoryItemComboBox_empresa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_empresa.DropDownRows = 15;
            this.repositoryItemComboBox_empresa.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.repositoryItemComboBox_empresa.Name = "repositoryItemComboBox_empresa";
            this.repositoryItemComboBox_empresa.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barSubItem_help
            // 
            this.barSubItem_help.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem_help.Id = 2;
            this.barSubItem_help.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_apagaFicheiros),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem_manual_colheitas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_releaseNotes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_informacao),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ajuda)});
            this.barSubItem_help.Name = "barSubItem_help";
            // 
            // barButtonItem_apagaFicheiros
            // 
            this.barButtonItem_apagaFicheiros.Caption = "Apaga ficheiros temp IE";
            this.barButtonItem_apagaFicheiros.Id = 3;
            this.barButtonItem_apagaFicheiros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_apagaFicheiros.ImageOptions.Image")));
            this.barButtonItem_apagaFicheiros.Name = "barButtonItem_apagaFicheiros";
            this.barButtonItem_apagaFicheiros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_apagaFicheiros_ItemClick);
            // 
            // barButtonItem_manual_colheitas
            // 
            this.barButtonItem_manual_colheitas.Caption = "Manual de Colheitas";
            this.barButtonItem_manual_colheitas.Id = 43;
            this.barButtonItem_manual_colheitas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_manual_colheitas.ImageOptions.Image")));
            this.barButtonItem_manual_colheitas.Name = "barButtonItem_manual_colheitas";
            this.barButtonItem_manual_colheitas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_manual_colheitas_ItemClick);
            // 
            // barButtonItem_releaseNotes
            // 
            this.barButtonItem_releaseNotes.Caption = "Release Notes";
            this.barButtonItem_releaseNotes.Id = 4;
            this.barButtonItem_releaseNotes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_releaseNotes.ImageOptions.Image")));
            this.barButtonItem_releaseNotes.Name = "barButtonItem_releaseNotes";
            this.barButtonItem_releaseNotes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_releaseNotes_ItemClick);
            // 
            // barButtonItem_informacao
            // 
            this.barButtonItem_informacao.Caption = "Informação";
            this.barButtonItem_informacao.Id = 5;
            this.barButtonItem_informacao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_informacao.ImageOptions.Image")));
            this.barButtonItem_informacao.Name = "barButtonItem_informacao";
            this.barButtonItem_informacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_informacao_ItemClick);
            // 
            // barButtonItem_ajuda
            // 
            this.barButtonItem_ajuda.Caption = "Manual melnoLiaLab";
            this.barButtonItem_ajuda.Id = 6;
            this.barButtonItem_ajuda.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ajuda.ImageOptions.Image")));
            this.barButtonItem_ajuda.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ajuda.ImageOptions.LargeImage")));
            this.barButtonItem_ajuda.Name = "barButtonItem_ajuda";
            this.barButtonItem_ajuda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ajuda_ItemClick);
            // 
            // barStaticItem_versao
            // 
            this.barStaticItem_versao.Id = 8;
            this.barStaticItem_versao.Name = "barStaticItem_versao";
            // 
            // barStaticItem_ip
            // 
            this.barStaticItem_ip.Id = 9;
            this.barStaticItem_ip.LeftIndent = 25;
            this.barStaticItem_ip.Name = "barStaticItem_ip";
            // 
            // barStaticItem_tipo
            // 
            this.barStaticItem_tipo.Id = 10;
            this.barStaticItem_tipo.LeftIndent = 25;
            this.barStaticItem_tipo.Name = "barStaticItem_tipo";
            // 
            // barStaticItem_utilizador
            // 
            this.barStaticItem_utilizador.Id = 11;
            this.barStaticItem_utilizador.LeftIndent = 25;
            this.barStaticItem_utilizador.Name = "barStaticItem_utilizador";
            // 
            // barButtonItem_dashboard
            // 
            this.barButtonItem_dashboard.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem_dashboard.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem_dashboard.Id = 48;
            this.barButtonItem_dashboard.Name = "barButtonItem_dashboard";
            toolTipTitleItem1.Text = "Dashboard";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonItem_dashboard.SuperTip = superToolTip1;
            this.barButtonItem_dashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem_dashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_dashboard_ItemClick);
            // 
            // barButtonItem_edeiacall
            // 
            this.barButtonItem_edeiacall.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem_edeiacall.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem_edeiacall.Id = 1;
            this.barButtonItem_edeiacall.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_edeiacall.ImageOptions.LargeImage")));
            this.barButtonItem_edeiacall.Name = "barButtonItem_edeiacall";
            toolTipTitleItem2.Text = "MelnoliaCall";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonItem_edeiacall.SuperTip = superToolTip2;
            this.barButtonItem_edeiacall.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem_edeiacall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_edeiacall_ItemClick);
            // 
            // barButtonItem_quickassist
            // 
            this.barButtonItem_quickassist.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem_quickassist.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem_quickassist.Id = 2;
            this.barButtonItem_quickassist.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_quickassist.ImageOptions.LargeImage")));
            this.barButtonItem_quickassist.Name = "barButtonItem_quickassist";
            toolTipTitleItem3.Text = "Assistência";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonItem_quickassist.SuperTip = superToolTip3;
            this.barButtonItem_quickassist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_quickassist_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barButtonItem_quickassist);
            this.ribbonStatusBar.ItemLinks.Add(this.barButtonItem_edeiacall);
            this.ribbonStatusBar.ItemLinks.Add(this.barButtonItem_dashboard);
            this.ribbonStatusBar.ItemLinks.Add(this.barSubItem_help);
            this.ribbonStatusBar.ItemLinks.Add(this.barEditItem_empresa);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem_versao);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem_ip);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem_tipo);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem_utilizador);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 663);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.ShowSizeGrip = false;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1233, 24);
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.defaultToolTipController_DefaultController_GetActiveObjectInfo);
            // 
            // panelControl_Dashboard
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.panelControl_Dashboard, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl_Dashboard.Controls.Add(this.navBarControl_Pesquisas);
            this.panelControl_Dashboard.Controls.Add(this.panel_HeaderDashboard);
            this.panelControl_Dashboard.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl_Dashboard.Location = new System.Drawing.Point(1019, 158);
            this.panelControl_Dashboard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_Dashboard.Name = "panelControl_Dashboard";
            this.panelControl_Dashboard.Size = new System.Drawing.Size(214, 505);
            this.panelControl_Dashboard.TabIndex = 28;
            this.panelControl_Dashboard.Visible = false;
            // 
            // navBarControl_Pesquisas
            // 
            this.navBarControl_Pesquisas.Appearance.GroupHeader.Options.UseTextOptions = true;
            this.navBarControl_Pesquisas.Appearance.GroupHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.navBarControl_Pesquisas.Appearance.GroupHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_Pesquisas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl_Pesquisas.Location = new System.Drawing.Point(2, 32);
            this.navBarControl_Pesquisas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.navBarControl_Pesquisas.Name = "navBarControl_Pesquisas";
            this.navBarControl_Pesquisas.OptionsNavPane.ExpandedWidth = 210;
            this.navBarControl_Pesquisas.OptionsNavPane.ShowOverflowButton = false;
            this.navBarControl_Pesquisas.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl_Pesquisas.OptionsNavPane.ShowSplitter = false;
            this.navBarControl_Pesquisas.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.ExplorerBar;
            this.navBarControl_Pesquisas.Size = new System.Drawing.Size(210, 471);
            this.navBarControl_Pesquisas.TabIndex = 0;
            this.navBarControl_Pesquisas.Text = "Pesquisas";
            // 
            // panel_HeaderDashboard
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.panel_HeaderDashboard, DevExpress.Utils.DefaultBoolean.Default);
            this.panel_HeaderDashboard.Controls.Add(this.sB_SettingsDashboard);
            this.panel_HeaderDashboard.Controls.Add(this.sB_MinimizarDashboard);
            this.panel_HeaderDashboard.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_HeaderDashboard.Location = new System.Drawing.Point(2, 2);
            this.panel_HeaderDashboard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel_HeaderDashboard.Name = "panel_HeaderDashboard";
            this.panel_HeaderDashboard.Size = new System.Drawing.Size(210, 30);
            this.panel_HeaderDashboard.TabIndex = 1;
            // 
            // sB_SettingsDashboard
            // 
            this.sB_SettingsDashboard.AllowFocus = false;
            this.sB_SettingsDashboard.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sB_SettingsDashboard.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.sB_SettingsDashboard.Appearance.Options.UseBackColor = true;
            this.sB_SettingsDashboard.Appearance.Options.UseForeColor = true;
            this.sB_SettingsDashboard.BackgroundImage = Calsazo.Melnolia.Properties.Resources.lapis;
            this.sB_SettingsDashboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sB_SettingsDashboard.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sB_SettingsDashboard.Dock = System.Windows.Forms.DockStyle.Right;
            this.sB_SettingsDashboard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sB_SettingsDashboard.Location = new System.Drawing.Point(178, 0);
            this.sB_SettingsDashboard.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sB_SettingsDashboard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sB_SettingsDashboard.Name = "sB_SettingsDashboard";
            this.sB_SettingsDashboard.Size = new System.Drawing.Size(32, 30);
            this.sB_SettingsDashboard.TabIndex = 24;
            this.sB_SettingsDashboard.ToolTip = "Definições Dashboard";
            this.sB_SettingsDashboard.Click += new System.EventHandler(this.sB_SettingsDashboard_Click);
            // 
            // sB_MinimizarDashboard
            // 
            this.sB_MinimizarDashboard.AllowFocus = false;
            this.sB_MinimizarDashboard.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sB_MinimizarDashboard.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.sB_MinimizarDashboard.Appearance.Options.UseBackColor = true;
            this.sB_MinimizarDashboard.Appearance.Options.UseForeColor = true;
            this.sB_MinimizarDashboard.BackgroundImage = Calsazo.Melnolia.Properties.Resources.down;
            this.sB_MinimizarDashboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sB_MinimizarDashboard.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sB_MinimizarDashboard.Dock = System.Windows.Forms.DockStyle.Left;
            this.sB_MinimizarDashboard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sB_MinimizarDashboard.Location = new System.Drawing.Point(0, 0);
            this.sB_MinimizarDashboard.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sB_MinimizarDashboard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sB_MinimizarDashboard.Name = "sB_MinimizarDashboard";
            this.sB_MinimizarDashboard.Size = new System.Drawing.Size(32, 30);
            this.sB_MinimizarDashboard.TabIndex = 23;
            this.sB_MinimizarDashboard.ToolTip = "Minimizar Dashboard";
            this.sB_MinimizarDashboard.Click += new System.EventHandler(this.sB_MinimizarDashboard_Click);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1233, 0);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 687);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1233, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 687);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1233, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 687);
            // 
            // tc_programas_second
            // 
            this.tc_programas_second.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.tc_programas_second.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinRight)});
            this.tc_programas_second.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_programas_second.Location = new System.Drawing.Point(628, 158);
            this.tc_programas_second.Name = "tc_programas_second";
            this.tc_programas_second.Size = new System.Drawing.Size(391, 505);
            this.tc_programas_second.TabIndex = 21;
            this.tc_programas_second.Visible = false;
            this.tc_programas_second.CloseButtonClick += new System.EventHandler(this.OnTabDisposed);
            this.tc_programas_second.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.tc_programas_second_CustomHeaderButtonClick);
            // 
            // alertControlDashboard
            // 
            this.alertControlDashboard.AllowHotTrack = false;
            this.alertControlDashboard.AppearanceHotTrackedText.Options.UseTextOptions = true;
            this.alertControlDashboard.AppearanceHotTrackedText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControlDashboard.AppearanceHotTrackedText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControlDashboard.AutoHeight = true;
            // 
            // alertControlNotificacoes
            // 
            this.alertControlNotificacoes.AllowHotTrack = false;
            this.alertControlNotificacoes.AppearanceHotTrackedText.Options.UseTextOptions = true;
            this.alertControlNotificacoes.AppearanceHotTrackedText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControlNotificacoes.AppearanceHotTrackedText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControlNotificacoes.AutoHeight = true;
            this.alertControlNotificacoes.FormLoad += new DevExpress.XtraBars.Alerter.AlertFormLoadEventHandler(this.alertControlNotificacoes_FormLoad);
            this.alertControlNotificacoes.FormClosing += new DevExpress.XtraBars.Alerter.AlertFormClosingEventHandler(this.alertControlNotificacoes_FormClosing);
            // 
            // MenuLab
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.defaultToolTipController.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1233, 687);
            this.Controls.Add(this.tc_programas_second);
            this.Controls.Add(this.panelControl_Dashboard);
            this.Controls.Add(this.tc_programas);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MenuLab.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new System.Drawing.Size(1024, 688);
            this.Name = "MenuLab";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "EDEIAlab";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.menuLab_Closing);
            this.Load += new System.EventHandler(this.menuLab_Load);
            this.Resize += new System.EventHandler(this.MenuLab_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.tc_programas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_empresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Dashboard)).EndInit();
            this.panelControl_Dashboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_Pesquisas)).EndInit();
            this.panel_HeaderDashboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tc_programas_second)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Standard designer disposal. components holds the timer, alert controls, tooltip
        /// controller and bar manager, so disposing it releases them with the form before the base
        /// class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Translation helper. Every ObtemSetupGeral call rebuilds it with the current language and
        /// key. bItem_ItemClick and the background module check use it to store and apply texts for
        /// loaded assemblies, and hosted programs that expose a TelmeVan property receive it.
        /// </summary>
        private Calsazo.Servicos.Melnolia_Traducoes _traducoes = null;
        /// <summary>
        /// Language index from the IDIOMA setup row. 0 keeps the Portuguese captions built in code.
        /// Any value above 0 switches the few hard-coded ribbon page and group captions to their
        /// English text.
        /// </summary>
        private int _idioma = 0;
        /// <summary>
        /// Maps each PRO_ID placed in the menu to its access string. InicializacaoMenuProgramas
        /// rebuilds it. bItem_ItemClick and the notifications button consult it to refuse programs
        /// that are not in the map for ordinary users, and to pass the stored access string into
        /// the opened control.
        /// </summary>
        private Hashtable _programas;
        /// <summary>
        /// Holds the MELNOLIA_SETUP parameter rows (EDS_PARAMETRO / EDS_VALOR) fetched by
        /// ObtemSetupGeral. The code queries them for the language, laboratory name, help links,
        /// notification settings, release version, client id and the collections manual address.
        /// </summary>
        private DataSet _dsSetupGeral;
        /// <summary>
        /// Permissions dataset from ObtemPermissoesUtilizador. Its UTILIZADORES table decides the
        /// release-notes button. Hosted programs that expose tabelas_utilizador receive the whole
        /// dataset.
        /// </summary>
        private DataSet _dsUtilizadores;
        /// <summary>
        /// Saved favourites from the users service. While it is null or has no tables, the menu is
        /// built with every favourite unchecked and the Favoritos page groups stay hidden.
        /// </summary>
        private DataSet _dsUtilizadoresFavoritos = null;
        /// <summary>
        /// Right-click context menu on the ribbon. It has one entry per menu group with a checkable
        /// child per program. InicializacaoMenuProgramas recreates it and bItemMenu_Click keeps it
        /// in step with the Favoritos page.
        /// </summary>
        private ContextMenuStrip _menuFavoritos;
        /// <summary>
        /// When true, the company switch records the duration and payload size of each step and
        /// shows them in a message box at the end; it starts false.
        /// </summary>
        private bool _debugTimeProcessor = false;
        /// <summary>
        /// Set while a re-login dialog is running, so PreFilterMessage does not start a second
        /// Ctrl+F12 login from inside the first one.
        /// </summary>
        private bool _emFaseDeLogin = false;
        /// <summary>
        /// Maps a program id to "assembly name - version". It is filled the first time each program
        /// is opened and shown in the status bar when its tab is selected. It stays null until the
        /// first program is opened.
        /// </summary>
        private Hashtable _modulosNomesVersoes = null;
        private ImageDataCollection _imageList = new ImageDataCollection();
        /// <summary>
        /// Becomes true once InicializacaoServicos has created the proxies. Error handlers check it
        /// before calling LogErro, so a failure before that point is not sent to a service that
        /// does not exist.
        /// </summary>
        private bool _servicosInicializados = false;
        /// <summary>
        /// External address, appended to the IP tooltip only when it is not blank. It is also
        /// handed to the Info page.
        /// </summary>
        private string _ipExterno = string.Empty;
        /// <summary>
        /// Local IPv4 addresses, refilled by InicializacaoStatusBar on every call and handed to the
        /// Info page; the first entry is the status-bar caption.
        /// </summary>
        private List<string> _listaIPLocal = new List<string>();
        /// <summary>
        /// Local IPv6 addresses. The first one becomes the caption only when there is no IPv4
        /// address. The list also goes to the Info page.
        /// </summary>
        private List<string> _listaIPLocalV6 = new List<string>();
        /// <summary>
        /// Credentials handed to the help page and the release-notes control, which use them for
        /// their own content access.
        /// </summary>
        private string _helpUser = "melnoliaHelp";
        private string _helpPass = "<HELP_PASSWORD>";
        /// <summary>
        /// Address of the collections manual from the ENDERECO_MANUAL_COLHEITAS setup row. The
        /// manual button is enabled only while it is not empty.
        /// </summary>
        private string _enderecoManualColheitas = string.Empty;
        /// <summary>
        /// True while Load or Login is running. barEditItem_empresa_EditValueChanged checks it, so
        /// the company value assigned during start-up only clears the tabs instead of running the
        /// full company switch.
        /// </summary>
        private bool _loadingMenuLab;
        /// <summary>
        /// Set by menuLab_Closing. OnTabDisposed also fires when hosted controls are disposed
        /// during form teardown, and this flag makes it return at once instead of removing pages
        /// from controls that are going away.
        /// </summary>
        private bool isMenuLabClosing = false;
        /// <summary>
        /// Form width in pixels at or above which side-by-side tabs are allowed. At that width the
        /// primary control's arrow is shown, and programs opened with AbrirParalelamente go to the
        /// second control. At 1400 pixels, for example, everything opens in the primary control.
        /// </summary>
        private int resolutionMin = 1600;
        /// <summary>
        /// Cache of the UTILIZADOR_DASHBOARD table, with flags UDA_IS_DASHBOARD and UDA_IS_ALERT
        /// per query. It is fetched only while it is null or empty, so later changes on the server
        /// are not picked up until it is cleared.
        /// </summary>
        private DataTable _dtUtilizadorDashboard = null;
        /// <summary>
        /// Results of the last full dashboard build. Each row pairs a stored-procedure name
        /// (DAS_SP_NOME) with an XML result (DAS_RESULTADO).
        /// </summary>
        private DataTable _dtResultadosDashboard = null;
        /// <summary>
        /// Per-query display settings (UDPS_IS_SHOW). After the first full build its UDA_SP_NOME
        /// values are held in display form, with no prefix and with spaces instead of underscores.
        /// </summary>
        private DataTable _dtUtPesquisasDashboardSettings = null;
        /// <summary>
        /// Panel settings: dock side (UDS_DOCK) and start state (UDS_START_STATE), read from the
        /// first row only.
        /// </summary>
        private DataTable _dtUtilizadorDashboardSettings = null;
        /// <summary>
        /// General notifications from the last check; NotificacoesGerais replaces it on every call.
        /// </summary>
        private DataTable _dtNotificacoesGerais = null;
        /// <summary>
        /// When false, InicializacaoDashboard leaves the panel's visibility alone instead of
        /// applying the saved start state. The settings button clears it before showing its dialog
        /// and sets it again only if the dialog changed the panel settings.
        /// </summary>
        private bool updateSettingsDashboard = true;
        /// <summary>
        /// When false, InicializacaoDashboard skips fetching results and rebuilding the query
        /// groups. It follows the same clear-then-set-on-change rule as updateSettingsDashboard for
        /// the query settings.
        /// </summary>
        private bool updatePesquisasSettingsDashboard = true;
        /// <summary>
        /// Whether a dashboard exists for this user. The dashboard button toggles the panel only
        /// when it is true.
        /// </summary>
        private bool hasDashboard = false;
        /// <summary>
        /// True when the saved settings dock the panel at the bottom, false when they dock it on
        /// the right.
        /// </summary>
        private bool isBottom = false;
        /// <summary>
        /// Set by the timer tick, so the next InicializacaoDashboard only pushes fresh data into
        /// existing grids and then clears it.
        /// </summary>
        private bool updateDashboardTables = false;

        #endregion

        #region Serviços

        /// <summary>
        /// SOAP proxies created by InicializacaoServicos. Most other start-up steps call one of
        /// them, so InicializacaoServicos has to run first.
        /// </summary>
        private ServicoUtilizadores _servUtil;
        private ServicoAparelhos _servAparelhos;
        private ServicoFacturacao _servFacturacao;
        private ServicoLogsETraces _servLogTrace;
        private ServicoUtilitarios _servUtilitarios;
        private Calsazo.servTraducoes.ServicoTraducoes _servTraducoes;

        #endregion
        #region Construtor

        /// <summary>
        /// Resets the Logout and Actualizacoes flags and builds the designer layout. The company
        /// selector starts hidden and InicializaComboBoxEmpresa decides later. Before the form
        /// loads, the caller must set PathServidor, PathProgramas, TipoInstalacao, Chave, the user
        /// properties, Empresa and DsUtilizadoresLogin, because Load reads them all.
        /// </summary>
        public MenuLab()
        {
            Logout = false;
            Actualizacoes = false;
            InitializeComponent();
            this.barEditItem_empresa.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Creates the six service proxies with URLs built as PathServidor plus
        /// "Servicos/&lt;name&gt;.asmx", so PathServidor must end with a path separator. The
        /// certificate cliente.cer from the application folder is attached to every proxy when it
        /// loads. If reading it throws, the error goes to the local file log and the proxies are
        /// created without a certificate rather than stopping start-up.
        /// </summary>
        private void InicializacaoServicos()
        {
            System.Security.Cryptography.X509Certificates.X509Certificate UmCertificado = null;
            Boolean ExisteCert = true;

            try
            {
                UmCertificado = System.Security.Cryptography.X509Certificates.X509Certificate.CreateFromCertFile(AppDomain.CurrentDomain.BaseDirectory + "cliente.cer");
            }
            catch (Exception e)
            {
                FileErrorLog.LogErro(e);
                ExisteCert = false;
            }

            //servidor utilizadores
            _servUtil = new ServicoUtilizadores();
            _servUtil.Url = PathServidor + "Servicos/ServicoUtilizadores.asmx";
            if (ExisteCert) _servUtil.ClientCertificates.Add(UmCertificado);

            //servidor aparelhos
            _servAparelhos = new ServicoAparelhos();
            _servAparelhos.Url = PathServidor + "Servicos/ServicoAparelhos.asmx";
            if (ExisteCert) _servAparelhos.ClientCertificates.Add(UmCertificado);

           
            //servidor facturacao
            _servFacturacao = new ServicoFacturacao();
            _servFacturacao.Url = PathServidor + "Servicos/ServicoFacturacao.asmx";
            if (ExisteCert) _servFacturacao.ClientCertificates.Add(UmCertificado);

            //servidor logs e traces
            _servLogTrace = new ServicoLogsETraces();
            _servLogTrace.Url = PathServidor + "Servicos/ServicoLogsETraces.asmx";
            if (ExisteCert) _servLogTrace.ClientCertificates.Add(UmCertificado);

            //servidor utilitarios
            _servUtilitarios = new ServicoUtilitarios();
            _servUtilitarios.Url = PathServidor + "Servicos/ServicoUtilitarios.asmx";
            if (ExisteCert) _servUtilitarios.ClientCertificates.Add(UmCertificado);

            //Serviço Traduções
            _servTraducoes = new Calsazo.servTraducoes.ServicoTraducoes();
            _servTraducoes.Url = PathServidor + "Servicos/ServicoTraducoes.asmx";
            if (ExisteCert) _servTraducoes.ClientCertificates.Add(UmCertificado);


            // From here on, error handlers may report through LogErro.
            _servicosInicializados = true;
        }

        /// <summary>
        /// Fills the status bar. Icons come from the shared image library. The first local IP is
        /// the caption, with every IPv4 address (and the external one when known) in the tooltip.
        /// It also shows the user name and login, the installation type and this assembly's
        /// version. Load and Login both call it, so the IP lists are cleared first. Each stage sets
        /// strLog, so the rethrown exception names the stage that failed.
        /// </summary>
        private void InicializacaoStatusBar()
        {
            string strLog = string.Empty;

            try
            {
                this.barStaticItem_tipo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem_apagaFicheiros.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                // The mail alert's single designer button gets the notifications program icon;
                // alertControlEmail_ButtonClick opens that program.
                this.alertControlEmail.Buttons[0].Image = Calsazo.Bibliotecas.Programas.Util_Notificacoes;

                this.barStaticItem_ip.Glyph = Calsazo.Bibliotecas.Menus.IPLocal;
                this.barStaticItem_utilizador.Glyph = Calsazo.Bibliotecas.Menus.Utilizador;
                this.barStaticItem_tipo.Glyph = Calsazo.Bibliotecas.Menus.Instalacao_Rede;
                this.barStaticItem_versao.Glyph = Calsazo.Bibliotecas.Menus.Versao;
                this.barSubItem_help.Glyph = Calsazo.Bibliotecas.Menus.Informacao_Ajuda;
                this.barButtonItem_apagaFicheiros.Glyph = Calsazo.Bibliotecas.Menus.ApagaFicheirosIE;
                this.barButtonItem_releaseNotes.Glyph = Calsazo.Bibliotecas.Menus.ReleaseNotes;
                this.barButtonItem_informacao.Glyph = Calsazo.Bibliotecas.Menus.Info;
                this.barButtonItem_ajuda.Glyph = Calsazo.Bibliotecas.Menus.Help;
                this.barButtonItem_manual_colheitas.Glyph = Calsazo.Bibliotecas.Menus.ManualColheitas_;

                this.barButtonItem_dashboard.Glyph = Calsazo.Bibliotecas.Menus.Dashboard;
                this.barButtonItem_edeiacall.Glyph = Calsazo.Bibliotecas.Menus.Edeiacall;
                this.barButtonItem_quickassist.Glyph = Calsazo.Bibliotecas.Menus.Assistencia;

                strLog = "1";
                // Resolves this machine's own host name to its address list; a DNS failure here is
                // reported as stage 1.
                string strHostName = System.Net.Dns.GetHostName();
                System.Net.IPHostEntry IPs = System.Net.Dns.GetHostEntry(strHostName);

                string hostIP = string.Empty;
                _listaIPLocal.Clear();
                _listaIPLocalV6.Clear();

                strLog = "1.1";
                if (IPs.AddressList.Length != 0)
                {
                    foreach (System.Net.IPAddress addr in IPs.AddressList)
                    {
                        // Skips any address whose text starts with "169", which covers the
                        // self-assigned link-local IPv4 range.
                        if (addr.ToString().StartsWith("169")) { continue; }

                        if (addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            _listaIPLocal.Add(addr.ToString());

                        if (addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                            _listaIPLocalV6.Add(addr.ToString());
                    }
                }

                strLog = "1.2";
                // IPv4 is preferred for the caption. An IPv6 address is used only when no IPv4
                // address survived the filter, and the caption is empty when neither list has an
                // entry.
                if (_listaIPLocal.Count > 0) hostIP = _listaIPLocal[0];
                else if (_listaIPLocalV6.Count > 0) hostIP = _listaIPLocalV6[0];

                this.barStaticItem_ip.Caption = hostIP;

                strLog = "1.3";
                string strIPsLocais = string.Empty;
                // Builds one "IP Local - …" line per IPv4 address; IPv6 addresses appear only in
                // the Info page, not in this tooltip.
                foreach (string strIP in _listaIPLocal)
                {
                    if (strIPsLocais == string.Empty)
                        strIPsLocais = string.Format("IP Local - {0}", strIP);
                    else
                        strIPsLocais += string.Format("{0}IP Local - {1}", Environment.NewLine, strIP);
                }

                if (_ipExterno.Trim() != string.Empty)
                    strIPsLocais += string.Format("{0}IP Externo - {1}", Environment.NewLine, _ipExterno);

                this.barStaticItem_ip.SuperTip = new DevExpress.Utils.SuperToolTip();
                this.barStaticItem_ip.SuperTip.Items.Add(strIPsLocais);

                strLog = "2";
                // A blank user name shows "<desconhecido>" instead of the "name (login)" pair.
                if (NomeUtilizador.TrimEnd() != string.Empty)
                {
                    this.barStaticItem_utilizador.Caption = NomeUtilizador + " (" + LoginUtilizador + ")";
                }
                else
                {
                    this.barStaticItem_utilizador.Caption = "<desconhecido>";
                }

                strLog = "3";
                this.barStaticItem_tipo.Caption = TipoInstalacao;

                strLog = "4";
                Type t = this.GetType();
                // The version shown is this window's own assembly version.
                // tc_programas_SelectedPageChanged puts the same caption back whenever a built-in
                // page is selected.
                this.barStaticItem_versao.Caption = "MenuLab - " + t.Assembly.GetName().Version.ToString();
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em InicializacaoStatusBar({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// Rebuilds the ribbon and the favourites menu from DsUtilizadoresLogin. Each GRUPOSMENU
        /// row yields a ribbon page with one group of buttons for that group's PROGRAMAS_UTILIZADOR
        /// rows. It also gets a hidden copy of the group on the Favoritos page and a matching entry
        /// in the right-click menu. Every button's Tag is a DadosPrograma, which bItem_ItemClick
        /// uses to open the program. Table groups and analyser groups are merged onto shared pages,
        /// and groups whose id starts with "Apr." become drop-down items gathered into a final
        /// group.
        /// </summary>
        private void InicializacaoMenuProgramas()
        {
            string strLog = string.Empty;

            try
            {
                // A new context menu replaces the previous one, so entries from an earlier login
                // or company do not accumulate.
                _menuFavoritos = new ContextMenuStrip();
                _menuFavoritos.ShowImageMargin = true;
                _menuFavoritos.ShowCheckMargin = false;
                _menuFavoritos.ImageScalingSize = new Size(24, 24);

                strLog = "1";
                // With no menu groups it returns before touching the ribbon, so the pages already
                // shown stay in place.
                if (this.DsUtilizadoresLogin.Tables["GRUPOSMENU"].Rows.Count == 0) return;

                // Clearing every page means Favoritos is always added first at index 0. That is
                // why the page-index variables below can use 0 to mean that a page has not been
                // created yet.
                this.ribbon.Pages.Clear();

                RibbonPage rp_favoritos = new RibbonPage();
                rp_favoritos.Name = "Favoritos";

                rp_favoritos.Tag = "Favoritos";

                rp_favoritos.Image = Calsazo.Bibliotecas.Menus.Favoritos;

                this.ribbon.Pages.Add(rp_favoritos);

                // Each index records where a merged page was added, so later groups of the same
                // kind join that page instead of creating another.
                int tablesPageIndex = 0;
                int analisesPageIndex = 0;
                int aparelhosPageIndex = 0;
                int subitemAparelhosIndex = 0;

                // The program map is rebuilt from scratch. Hashtable.Add throws on a repeated
                // PRO_ID, and the failure then surfaces with stage 2.6.1 in the message.
                _programas = new Hashtable();
                List<BarSubItem> sp_edaparelhos = new List<BarSubItem>();
                strLog = "2";

                foreach (DataRow row in DsUtilizadoresLogin.Tables["GRUPOSMENU"].Rows)
                {
                    strLog = "2.1";

                    string strGRM_ID = row["GRM_ID"].ToString().TrimEnd();
                    string strGRM_Nome = row["GRM_NOME"].ToString().TrimEnd();
                    string strGRM_imagem = row["GRM_IMAGEM"].ToString().TrimEnd();

                    // A group reserved for the two master logins; everyone else never sees it.
                    if (LoginUtilizador != "CalsazoMaster" && LoginUtilizador != "TeltalinMaster" && strGRM_ID == "Calsazo") //Invisivel - Só o Calsazo tem acesso
                    {
                        continue;
                    }

                    // The Admin group appears only for users of type Admin and for the master
                    // logins.
                    if (TipoUtilizador != "Admin" && LoginUtilizador != "CalsazoMaster" && LoginUtilizador != "TeltalinMaster" && strGRM_ID == "Admin") //Acesso negado
                    {
                        continue;
                    }

                    strLog = "2.2";

                    RibbonPage rp_grupo = new RibbonPage();
                    rp_grupo.Name = strGRM_Nome;

                    // Without its own image name, a group uses its id. Resource names use '_' in
                    // place of '.' and ' ', so the id "Apr.Quimica X" is looked up as
                    // "Apr_Quimica_X". A missing resource falls back to the question-mark image.
                    if (string.IsNullOrEmpty(strGRM_imagem)) strGRM_imagem = strGRM_ID;

                    Image imagemGrupo = (Image)Calsazo.Bibliotecas.Menus.ResourceManager.GetObject(strGRM_imagem.Trim().Replace(".", "_").Replace(" ", "_"));
                    if (imagemGrupo == null) imagemGrupo = Calsazo.Bibliotecas.Menus.Interrogacao_Menu;

                    rp_grupo.Image = imagemGrupo;


                    strLog = "2.3";

                    RibbonPageGroup rpg_principal = new RibbonPageGroup();
                    rpg_principal.Name = strGRM_ID;
                    rpg_principal.Text = strGRM_Nome;

                    rpg_principal.ShowCaptionButton = false;

                    rpg_principal.AllowTextClipping = false;

                    BarSubItem sp_principal = new BarSubItem();
                    sp_principal.Name = strGRM_ID;
                    sp_principal.Caption = strGRM_Nome;
                    sp_principal.LargeGlyph = imagemGrupo;

                    strLog = "2.4";

                    //menu favoritos
                    RibbonPageGroup rpg_group = (RibbonPageGroup)rpg_principal.Clone();
                    // The favourites copy starts hidden. It becomes visible only once a favourite
                    // program is linked into it, either below or later in bItemMenu_Click, which
                    // finds it by the group id that the clone carries as its name.
                    rpg_group.Visible = false;
                    rp_favoritos.Groups.Add(rpg_group);

                    strLog = "2.5";

                    //menu programa
                    ToolStripItem mi = _menuFavoritos.Items.Add(strGRM_Nome);
                    // The group's entry in the right-click menu. Its Name is the group id, which
                    // bItemMenu_Click uses to find the matching favourites group.
                    mi.Image = ResizeImage(imagemGrupo, _menuFavoritos.ImageScalingSize);
                    mi.Name = strGRM_ID;

                    strLog = "2.6";

                    // Only the programs belonging to this group; the id goes straight into the
                    // filter text.
                    foreach (DataRow drPrograma in this.DsUtilizadoresLogin.Tables["PROGRAMAS_UTILIZADOR"].Select("GRM_ID='" + strGRM_ID.Trim() + "'"))
                    {
                        strLog = "2.6.1";
                        string strPRO_ID = drPrograma["PRO_ID"].ToString().TrimEnd();
                        string strPRO_Nome = drPrograma["PRO_NOME"].ToString().TrimEnd();
                        string strPRO_Class = drPrograma["PRO_CLASS"].ToString().TrimEnd();
                        string strPRO_Localizacao = drPrograma["PRO_FICHEIRO"].ToString().TrimEnd();
                        string strPRO_Aparencia = drPrograma["PRO_APARENCIA"].ToString().TrimEnd();
                        string strPRO_Imagem = drPrograma["PRO_IMAGEM"].ToString().TrimEnd();

                        string tipo_acesso;

                        // Admins and the master logins get the full access string regardless of
                        // the program row; everyone else gets the row's PRO_ACESSO value.
                        if (TipoUtilizador == "Admin" || LoginUtilizador == "CalsazoMaster" || LoginUtilizador == "TeltalinMaster") //Admin e CalsazoMaster têm todas as permissões
                            tipo_acesso = "iaep";
                        else
                            tipo_acesso = drPrograma["PRO_ACESSO"].ToString().TrimEnd();

                        if (TipoUtilizador != "Admin" && LoginUtilizador != "CalsazoMaster" && LoginUtilizador != "TeltalinMaster" && strGRM_ID == "Admin") //Acesso negado
                        {
                            continue;
                        }

                        // This program is listed only for one support login, compared
                        // case-insensitively; for everyone else it is neither shown nor entered in
                        // the program map.
                        if (strPRO_ID == "Adm_Din" && LoginUtilizador.ToLower() != "melnolia_assist") //Invisível
                        {
                            continue;
                        }

                        // Only programs that reach this point are in the map, so bItem_ItemClick
                        // refuses anything filtered out above for ordinary users.
                        _programas.Add(strPRO_ID, tipo_acesso);

                        strLog = "2.6.2";
                        // The button is registered with barManager, so it can be linked into more
                        // than one place: its group, the favourites copy and the context-menu
                        // child's Tag.
                        BarButtonItem item = new BarButtonItem(barManager, strPRO_Nome);
                        item.Name = strPRO_ID;

                        strLog = "2.6.3";
                        if (string.IsNullOrEmpty(strPRO_Imagem)) strPRO_Imagem = strPRO_ID;

                        strLog = "2.6.4";
                        Image imagemPrograma = (Image)Calsazo.Bibliotecas.Programas.ResourceManager.GetObject(strPRO_Imagem.Trim().Replace(".", "_").Replace(" ", "_"));
                        if (imagemPrograma == null) imagemPrograma = Calsazo.Bibliotecas.Programas.Interrogacao_Programas;

                        strLog = "2.6.5";
                        item.Glyph = imagemPrograma;
                        item.LargeGlyph = imagemPrograma;
                        // The Tag carries everything needed to open the program later: the group
                        // name, the program image, id, name, class, file and appearance.
                        item.Tag = new DadosPrograma(strGRM_Nome, imagemPrograma, strPRO_ID, strPRO_Nome, strPRO_Class, strPRO_Localizacao, strPRO_Aparencia);
                        item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bItem_ItemClick);
                        // Programs of "Apr." groups go into the group's drop-down item, while all
                        // others go straight into the ribbon group.
                        if (strGRM_ID.StartsWith("Apr."))
                            sp_principal.ItemLinks.Add(item);
                        else
                            rpg_principal.ItemLinks.Add(item);

                        strLog = "2.6.6";
                        // Adds the program under the last menu entry, which is the group entry
                        // created above in this same iteration.
                        ToolStripItem child = ((ToolStripMenuItem)_menuFavoritos.Items[_menuFavoritos.Items.Count - 1]).DropDownItems.Add(strPRO_Nome);
                        child.Image = ResizeImage(Calsazo.Bibliotecas.Menus.Favoritos1, _menuFavoritos.ImageScalingSize);
                        child.Name = strPRO_ID;
                        child.Click += bItemMenu_Click;
                        child.Tag = item;
                        ((ToolStripMenuItem)child).Checked = false;

                        strLog = "2.6.7";
                        // A program found in the saved favourites is linked into the favourites
                        // copy, which makes that copy visible. Its menu child gets the filled icon
                        // and a check mark; unmarked children keep the outline icon.
                        if (_dsUtilizadoresFavoritos != null && _dsUtilizadoresFavoritos.Tables.Count > 0)
                        {
                            strLog = "2.6.7.1";
                            DataRow[] rows = _dsUtilizadoresFavoritos.Tables["UTILIZADORES_FAVORITOS"].Select("PRO_ID='" + strPRO_ID + "'");
                            if (rows != null && rows.Length > 0)
                            {
                                strLog = "2.6.7.2";
                                rpg_group.ItemLinks.Add(item);

                                strLog = "2.6.7.3";
                                rpg_group.Visible = true;
                                child.Image = ResizeImage(Calsazo.Bibliotecas.Menus.Favoritos, _menuFavoritos.ImageScalingSize);
                                ((ToolStripMenuItem)child).Checked = true;
                            }
                        }
                    }

                    strLog = "2.7";
                    // The two table groups share one page: the first one creates and names it and
                    // records its index, and the later one only adds its group. For example, if
                    // TabelasAnalises arrives when the ribbon holds Favoritos and two other pages,
                    // tablesPageIndex becomes 3 and TabelasMicrobiologia's group then joins page
                    // 3.
                    if (strGRM_ID == "TabelasAnalises" || strGRM_ID == "TabelasMicrobiologia")
                    {
                        if (tablesPageIndex == 0)
                        {
                            tablesPageIndex = this.ribbon.Pages.Count;
                            rp_grupo.Name = "Tabelas Análises/Microbiologia";
                            if (_idioma > 0) rp_grupo.Name = "Tests / Microbiology Tables";
                            rp_grupo.Groups.Add(rpg_principal);
                            this.ribbon.Pages.Add(rp_grupo);
                        }
                        else
                        {
                            this.ribbon.Pages[tablesPageIndex].Groups.Add(rpg_principal);
                        }
                    }
                    else if (strGRM_ID == "Aparelhos" || strGRM_ID == "AparelhosOnline")
                    {
                        // The analyser groups share one page in the same way. The first one
                        // creates it. If "AparelhosOnline" comes later, its group becomes the
                        // communication group and its index is remembered.
                        if (aparelhosPageIndex == 0)
                        {
                            aparelhosPageIndex = this.ribbon.Pages.Count;
                            rp_grupo.Name = "Aparelhos";
                            if (_idioma > 0) rp_grupo.Name = "Analyzers";
                            rp_grupo.Groups.Add(rpg_principal);
                            this.ribbon.Pages.Add(rp_grupo);
                        }
                        else if (strGRM_ID == "AparelhosOnline")//por causa das caracteristica de alinhamento dos itens
                        {
                            // The communication group's index on the analysers page, so a later
                            // plain "Aparelhos" group can add its drop-down item into it.
                            subitemAparelhosIndex = this.ribbon.Pages[aparelhosPageIndex].Groups.Count;

                            rpg_principal.Text = "Aparelhos Comunicação";
                            if (_idioma > 0) rpg_principal.Text = "Comunication Analyzers";

                            this.ribbon.Pages[aparelhosPageIndex].Groups.Add(rpg_principal);
                        }
                        else
                        {
                            // When "Aparelhos" arrives after the page exists and no communication
                            // group is known yet, a new communication group is created and its
                            // index recorded before the drop-down item is linked into it.
                            if (subitemAparelhosIndex == 0)
                            {
                                subitemAparelhosIndex = this.ribbon.Pages[aparelhosPageIndex].Groups.Count;

                                rpg_principal = new RibbonPageGroup();
                                rpg_principal.Name = "AparelhosOnline";
                                rpg_principal.Text = "Aparelhos Comunicação";
                                if (_idioma > 0)
                                {
                                    rpg_principal.Name = "OnlineAnalyzers";
                                    rpg_principal.Text = "Comunication Analyzers";
                                }

                                rpg_principal.ShowCaptionButton = false;

                                rpg_principal.AllowTextClipping = false;

                                this.ribbon.Pages[aparelhosPageIndex].Groups.Add(rpg_principal);
                            }

                            this.ribbon.Pages[aparelhosPageIndex].Groups.Add(rpg_principal);
                            this.ribbon.Pages[aparelhosPageIndex].Groups[subitemAparelhosIndex].ItemLinks.Add(sp_principal);
                        }
                    }
                    else if (strGRM_ID.StartsWith("Apr."))
                    {
                        sp_edaparelhos.Add(sp_principal);
                    }
                    else
                    {
                        rp_grupo.Groups.Add(rpg_principal);
                        this.ribbon.Pages.Add(rp_grupo);
                    }
                }

                // The collected "Apr." drop-downs go into a fresh communication group on the page
                // named "Aparelhos". A page is created when none has that name, and the group is
                // added even when no "Apr." groups were found.
                RibbonPage page = this.ribbon.Pages.GetPageByName("Aparelhos");

                if (page == null)
                {
                    page = new RibbonPage();
                    page.Name = _idioma == 0 ? "Aparelhos" : "Analyzers";

                    Image imagemAparelhos = (Image)Calsazo.Bibliotecas.Menus.ResourceManager.GetObject("Aparelhos");
                    if (imagemAparelhos == null) imagemAparelhos = Calsazo.Bibliotecas.Menus.Interrogacao_Menu;

                    page.Image = imagemAparelhos;
                }

                // The group name and caption follow the language, as for the other communication
                // groups built above.
                RibbonPageGroup group = new RibbonPageGroup();
                group.Name = _idioma == 0 ? "AparelhosOnline" : "OnlineAnalyzers";
                group.Text = _idioma == 0 ? "Aparelhos Comunicação" : "Comunication Analyzers";
                group.ShowCaptionButton = false;
                group.AllowTextClipping = false;

                foreach (BarSubItem subitem in sp_edaparelhos)
                    group.ItemLinks.Add(subitem);

                page.Groups.Add(group);

                this.ribbon.Pages.Add(page);
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em InicializacaoMenuProgramas({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// Shows the company selector only when the session has a company and the companies table
        /// lists more than one. The selector is filled with every company name and the current
        /// company is selected. With a single company, or none, it stays hidden.
        /// </summary>
        private void InicializaComboBoxEmpresa()
        {
            string strLog = string.Empty;

            try
            {
                strLog = "1";
                if (Empresa == string.Empty)
                {
                    this.barEditItem_empresa.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    strLog = "2";
                    DataTable dtEmpresas = this.DsUtilizadoresLogin.Tables["M_EMP_EMPRESAS"];
                    if (dtEmpresas.Rows.Count > 1)
                    {
                        this.barEditItem_empresa.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                        strLog = "3";
                        this.repositoryItemComboBox_empresa.Items.Clear();
                        foreach (DataRow row in dtEmpresas.Rows)
                        {
                            string strNomeEmpresa = row["EMP_EMPRESA"].ToString().Trim();

                            this.repositoryItemComboBox_empresa.Items.Add(strNomeEmpresa);
                        }

                        strLog = "4";
                        // Assigning EditValue raises barEditItem_empresa_EditValueChanged. Load
                        // and Login call this method with _loadingMenuLab set, so that handler
                        // only closes the open tabs.
                        this.barEditItem_empresa.EditValue = Empresa;
                    }
                    else
                    {
                        strLog = "5";
                        this.barEditItem_empresa.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                }
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em InicializaComboBoxEmpresa({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// Shows the release-notes button only for a user whose UTL_SUPERUSER is "Admin" and only
        /// when setup has exactly one 'Versao' row. Zero or two such rows hide it.
        /// </summary>
        private void VerificaSeMostraBotaoReleaseNotes()
        {
            string strLog = string.Empty;

            try
            {
                // Without a user row the button keeps whatever visibility it already had.
                if (this._dsUtilizadores.Tables["UTILIZADORES"].Rows.Count == 0) return;

                string strSuperUser = this._dsUtilizadores.Tables["UTILIZADORES"].Rows[0]["UTL_SUPERUSER"].ToString().TrimEnd();

                if (strSuperUser != "Admin")
                {
                    this.barButtonItem_releaseNotes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    return;
                }

                // The release-notes handler reads this same row as an integer, so the button is
                // offered only when the row is unique.
                DataRow[] drVersao = this._dsSetupGeral.Tables["MELNOLIA_SETUP"].Select("EDS_PARAMETRO = 'Versao'");

                if (drVersao.Length != 1)
                {
                    this.barButtonItem_releaseNotes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    return;
                }

                this.barButtonItem_releaseNotes.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em VerificaSeMostraBotaoReleaseNotes({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// Fetches the MELNOLIA_SETUP rows into _dsSetupGeral, derives the language, rebuilds the
        /// translation helper and refreshes the extra help links. It must run before any step that
        /// reads setup rows, and before InicializacaoMenuProgramas wherever the menu should follow
        /// a new language.
        /// </summary>
        private void ObtemSetupGeral()
        {
            try
            {
                this._dsSetupGeral = null;

                string r = _servUtilitarios.BuscaSetup(this.Chave, "Menulab", ref this._dsSetupGeral);

                // The language resets to 0 before parsing, so a setup without an IDIOMA row falls
                // back to Portuguese.
                _idioma = 0;

                // An empty IDIOMA value, or one that is not an integer, leaves 0 because TryParse
                // writes 0 on failure; "1" switches the coded captions to English.
                DataRow[] row = _dsSetupGeral.Tables["MELNOLIA_SETUP"].Select("EDS_PARAMETRO = 'IDIOMA'");
                if (row != null)
                    if (row.Length > 0)
                        if (row[0]["EDS_VALOR"].ToString().Trim() != string.Empty)
                            int.TryParse(row[0]["EDS_VALOR"].ToString(), out _idioma);

                // The translation helper is tied to the key and language, so it is recreated after
                // every setup read.
                _traducoes = new Melnolia_Traducoes(_servTraducoes, _idioma, this.Chave, false);

                // the links of the previous run stand before the first of the designer's help items
                while (this.barSubItem_help.ItemLinks[0].Item != this.barButtonItem_apagaFicheiros)
                    this.barSubItem_help.ItemLinks.RemoveAt(0);

                // Each MENULAB_LINK row holds "caption;target". "Portal;target" gives the caption
                // "Portal" and a Tag that Item_ItemClick starts. A value without ';' gets a null
                // Tag, so clicking it does nothing. Inserting at position 0 places the links above
                // the designer items, in the reverse of the order Select returned them.
                DataRow[] drLinks = _dsSetupGeral.Tables["MELNOLIA_SETUP"].Select("EDS_PARAMETRO LIKE 'MENULAB_LINK%' AND EDS_VALOR <> ''");
                foreach (DataRow drLink in drLinks)
                {
                    var link = new BarButtonItem 
                    { 
                        Caption = drLink["EDS_VALOR"].ToString().Split(';').ElementAtOrDefault(0), 
                        Tag = drLink["EDS_VALOR"].ToString().Split(';').ElementAtOrDefault(1)
                    };
                    link.Glyph = Calsazo.Bibliotecas.Menus.Info;
                    link.ItemClick += Item_ItemClick;
                    this.barSubItem_help.ItemLinks.Insert(0, link);
                }
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em ObtemSetupGeral{0}{1}", Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// Fills _dsUtilizadores with the user's permissions for the current key and company, and
        /// _dsUtilizadoresFavoritos with the saved favourites. InicializacaoMenuProgramas reads the
        /// favourites, so this must run before it.
        /// </summary>
        private void ObtemUtilizador()
        {
            try
            {
                _dsUtilizadores = null;

                _servUtil.ObtemPermissoesUtilizador(Chave,
                                                    "Menulab",
                                                    LoginUtilizador,
                                                    Empresa,
                                                    ref _dsUtilizadores);

                // Reset before the call so an earlier user's favourites are not kept when the
                // service fills nothing.
                _dsUtilizadoresFavoritos = null;
                _servUtil.BuscaFavoritosPorUtilizador(Chave,
                                                        "Menulab",
                                                        LoginUtilizador,
                                                        ref _dsUtilizadoresFavoritos);
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em ObtemUtilizador{0}{1}", Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// Returns the EMP_REPORT value of the current company. The result is empty when the
        /// companies table is absent or the name does not match exactly one row.
        /// </summary>
        private string ObtemEmpresaReport()
        {
            try
            {
                if (!DsUtilizadoresLogin.Tables.Contains("M_EMP_EMPRESAS")) return string.Empty;

                // Single quotes are doubled for the DataTable filter, so the company "A'B" is
                // searched as 'A''B'; a null company searches for an empty name.
                DataRow[] EmpresaRelatorio = DsUtilizadoresLogin.Tables["M_EMP_EMPRESAS"].Select("EMP_EMPRESA = '" + (this.Empresa ?? string.Empty).Replace("'", "''") + "'");

                if (EmpresaRelatorio.Length != 1) return string.Empty;

                return EmpresaRelatorio[0]["EMP_REPORT"].ToString().Trim();
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em ObtemEmpresaReport{0}{1}", Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// Same lookup as ObtemEmpresaReport but returns EMP_DATABASE_NAME. bItem_ItemClick uses a
        /// non-empty result in place of the database name passed to external executables.
        /// </summary>
        private string ObtemEmpresaBD()
        {
            try
            {
                if (!DsUtilizadoresLogin.Tables.Contains("M_EMP_EMPRESAS")) return string.Empty;

                DataRow[] EmpresaBD = DsUtilizadoresLogin.Tables["M_EMP_EMPRESAS"].Select("EMP_EMPRESA = '" + (this.Empresa ?? string.Empty).Replace("'", "''") + "'");

                if (EmpresaBD.Length != 1) return string.Empty;

                return EmpresaBD[0]["EMP_DATABASE_NAME"].ToString().Trim();
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em ObtemEmpresaBD{0}{1}", Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// Empties both tab controls and hides them. It is used on a company switch and when a
        /// different user logs in, because open programs were initialised with the previous key.
        /// </summary>
        private void FechaProgramasTabControl()
        {
            try
            {
                this.tc_programas.TabPages.Clear();
                this.tc_programas.Visible = false;

                this.tc_programas_second.TabPages.Clear();
                this.tc_programas_second.Visible = false;
                // The primary control goes back to Fill, so the next program opens in the
                // single-pane layout.
                this.tc_programas.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em FechaProgramasTabControl{0}{1}", Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// When the same user logs in again, it keeps every open program and pushes the new key and
        /// login into its hosted control by reflection, then calls the control's InicializacaoVars.
        /// Built-in pages are skipped.
        /// </summary>
        private void EscreveNovoValorLoginEKeyNosProgramasAbertos()
        {
            string strLog = string.Empty;

            try
            {
                // Walks the pages of both tab controls; the foreach casts every child to
                // XtraTabPage.
                foreach (XtraTabPage TP in this.tc_programas.Controls.Cast<Control>().Concat(this.tc_programas_second.Controls.Cast<Control>()))
                {
                    // Built-in pages, recognised by caption, host controls without these members
                    // and are skipped.
                    if (TP.Text == "Inicio" ||
                        TP.Text == "Ajuda" ||
                        TP.Text == "Info" ||
                        TP.Text == "Release Notes" ||
                        TP.Text == "Manual de Colheitas") continue;

                    strLog = TP.Text;

                    // Program pages host a single loaded control at index 0.
                    Control Ctrl = TP.Controls[0];

                    Type oType = Ctrl.GetType();
                    PropertyInfo prop_key = oType.GetProperty("key");
                    PropertyInfo prop_login = oType.GetProperty("login");
                    MethodInfo inicializacao = oType.GetMethod("InicializacaoVars");

                    // If a hosted control lacks key, login or InicializacaoVars, the reflection
                    // lookup returns null and this call throws. strLog then names the page caption
                    // in the rethrown error.
                    prop_key.SetValue(Ctrl, this.Chave, null);
                    prop_login.SetValue(Ctrl, this.LoginUtilizador, null);

                    inicializacao.Invoke(Ctrl, null);
                }
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em EscreveNovoValorLoginEKeyNosProgramasAbertos({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// The window title becomes the NOME_LAB_LISTAGENS value in upper case, a dash, and the
        /// user name in lower case. "Lab X" and "User" give " LAB X - user". With no such row, or
        /// an empty value, the title stays as it was.
        /// </summary>
        private void AfectaTituloDeProgramaELaboratorio()
        {
            try
            {
                DataRow[] drNomeLab = _dsSetupGeral.Tables["MELNOLIA_SETUP"].Select("EDS_PARAMETRO = 'NOME_LAB_LISTAGENS'");
                if (drNomeLab != null)
                    if (drNomeLab.Length > 0)
                        if (drNomeLab[0]["EDS_VALOR"].ToString().Trim() != string.Empty)
                            this.Text = " " + drNomeLab[0]["EDS_VALOR"].ToString().ToUpper() + " - " + this.NomeUtilizador.ToLower();
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em AfectaTituloDeProgramaELaboratorio{0}{1}", Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// Asks the users service for the number of unread messages and shows the mail alert. With
        /// 1 the text reads "Tem 1 mensagem por ler.", with 3 it reads "Tem 3 mensagens por ler.",
        /// and 0 shows nothing. Any failure, including a reply that is not a number, is swallowed
        /// so a periodic check never interrupts the user.
        /// </summary>
        private void VerificaSeExisteEmail()
        {
            try
            {
                string strResultado = _servUtil.ExisteNotificacoesPorLer(this.Chave, "MenuLab", this.LoginUtilizador);

                // Convert.ToInt32 throws on a non-numeric reply; the empty catch below absorbs it.
                int emailsPorLer = Convert.ToInt32(strResultado);
                switch (emailsPorLer)
                {
                    case 0:
                        break;
                    case 1:
                        this.alertControlEmail.Show(this, "Correio e-Deia", "Tem " + emailsPorLer.ToString() + " mensagem por ler.");
                        break;
                    default:
                        this.alertControlEmail.Show(this, "Correio e-Deia", "Tem " + emailsPorLer.ToString() + " mensagens por ler.");
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Re-login flow used by Ctrl+F12 and by an expired session. It shows FormLogin, logs the
        /// previous key off and copies the new identity, key, login tables and company into the
        /// properties. It then reloads permissions and rebuilds the menu. A different login closes
        /// every open program, while the same login keeps them and refreshes their key. Setup,
        /// title, company selector, status bar, notifications and the release-notes button follow.
        /// _loadingMenuLab stays true throughout, so the selector assignment does not start a
        /// company switch.
        /// </summary>
        private void Login()
        {
            string strLog = string.Empty;
            try
            {
                _loadingMenuLab = true;

                strLog = "1";
                string strsf = "<LOGIN_PVF>";
                string strsf2 = "<LOGIN_PVF2>";

                strLog = "2";
                string loginAnterior = LoginUtilizador;
                string chaveAnterior = Chave;

                strLog = "3";
                FormLogin TheLogin = new FormLogin();
                TheLogin.Pvf = strsf;
                TheLogin.Pvf2 = strsf2;
                TheLogin.PathServ = PathServidor;
                TheLogin.TipoInstalacao = TipoInstalacao;
                DialogResult LoginResult = TheLogin.ShowDialog();

                // Cancelling the login dialog closes the main window.
                if (LoginResult == DialogResult.Cancel)
                {
                    base.Close();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                strLog = "4";
                try
                {
                    // Logs off the session of the previous key. Failures are ignored so a rejected
                    // or unreachable logoff does not block the new session.
                    string strResultado = _servUtil.LogOff(chaveAnterior, "Main");
                }
                catch (Exception) { }

                strLog = "5";
                // Everything the rest of the window reads for the session is taken from the dialog
                // here, before any service call uses the new key.
                this.NomeUtilizador = TheLogin.NomeUtilizador;
                this.LoginUtilizador = TheLogin.LoginUtilizador;
                this.Chave = TheLogin.ValorChave;
                this.TipoUtilizador = TheLogin.TipoUtilizador;
                this.UtilizadorIntExt = TheLogin.IntExt;
                this.DsUtilizadoresLogin = TheLogin.DsUtilizadoresLogin;
                this.Empresa = TheLogin.Empresa;

                strLog = "8";
                // Permissions and favourites are needed before the menu is rebuilt below.
                ObtemUtilizador();

                strLog = "6";
                // A different user must not keep programs initialised with the previous identity,
                // so all tabs are closed before the menu is rebuilt.
                if (LoginUtilizador != loginAnterior)
                {
                    strLog = "6.1";
                    FechaProgramasTabControl();

                    strLog = "6.2";

                    strLog = "6.3";
                    // The menu is rebuilt before ObtemSetupGeral on this path, so its
                    // language-dependent captions use the language from the previous setup read.
                    InicializacaoMenuProgramas();
                }
                else
                {
                    strLog = "6.4";
                    strLog = "6.5";
                    InicializacaoMenuProgramas();

                    strLog = "6.6";
                    // The same user keeps the open programs, which now receive the new key and
                    // login.
                    EscreveNovoValorLoginEKeyNosProgramasAbertos();
                }

                strLog = "7";
                // Setup is read again for the new key, which also recreates the translation helper
                // and the help links.
                ObtemSetupGeral();

                strLog = "9";
                AfectaTituloDeProgramaELaboratorio();

                strLog = "10";
                InicializaComboBoxEmpresa();

                strLog = "12";
                InicializacaoStatusBar();

                strLog = "13";
                VerificaSeExisteEmail();

                strLog = "13.1";
                NotificacoesGerais();

                strLog = "14";
                VerificaSeMostraBotaoReleaseNotes();

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em Login({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
            finally
            {
                _loadingMenuLab = false;
            }
        }

        /// <summary>
        /// Forces a new login when a service reply is "OFF" or the shared OFF flag is already set.
        /// The flag is set first, so menuLab_Closing will skip its logoff. _emFaseDeLogin blocks
        /// the Ctrl+F12 shortcut while the dialog is up.
        /// </summary>
        private void VerificaSeTempoLoginExpirou(string res)
        {
            try
            {
                if (res == "OFF" || DadosPartilhados.OFF)
                {
                    DadosPartilhados.OFF = true;
                    _emFaseDeLogin = true;
                    Login();
                    _emFaseDeLogin = false;
                }
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em VerificaSeTempoLoginExpirou{0}{1}", Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// Sends an exception's message and stack trace, with a step marker, to the remote log
        /// service under the current key. It does nothing before the proxies exist and swallows
        /// failures, so reporting an error never raises a second one.
        /// </summary>
        public void LogErro(Exception ex, string strLog)
        {
            if (_servLogTrace == null) return;

            try
            {
                _servLogTrace.Log(this.Chave, "MenuLab", strLog, ex.StackTrace, ex.Message);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Scales an image to fit inside the given size while keeping its aspect ratio, using the
        /// smaller of the two ratios. Fitting 48x32 into 24x24 gives ratios 0.5 and 0.75, so 0.5 is
        /// used and the result is 24x16. A new bitmap is returned each time and the source is left
        /// unchanged.
        /// </summary>
        private Image ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            // Using the smaller ratio keeps both sides inside the box; the larger one would make
            // one side overflow.
            if (nPercentH < nPercentW) nPercent = nPercentH; else nPercent = nPercentW;

            // The int casts truncate, so a 33-pixel side at 0.75 becomes 24 rather than 25.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage(b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();

            return b;
        }

        /// <summary>
        /// Opens a program by PRO_ID as if its menu button had been clicked. It reads the program's
        /// row and its group's row and builds a throw-away button whose Tag carries a DadosPrograma
        /// plus the extra start-up data and the side-by-side flag. bItem_ItemClick then applies all
        /// the usual checks. An unknown id, or a program whose group row is missing, returns
        /// without a message, which the start-up handler relies on for blank entries in its list.
        /// </summary>
        public void AbrePrograma(string ProgramaID, bool AbrirParalelamente, object DadosExtraInicializacaoModulo)
        {
            DataRow[] DataRowPrograma = this.DsUtilizadoresLogin.Tables["PROGRAMAS_UTILIZADOR"].Select("PRO_ID = '" + ProgramaID.Trim() + "'");
            if (DataRowPrograma.Length == 0)
                return;

            var strGRM_ID = DataRowPrograma[0]["GRM_ID"].ToString().TrimEnd();
            string strPRO_ID = DataRowPrograma[0]["PRO_ID"].ToString().TrimEnd();
            string strPRO_Nome = DataRowPrograma[0]["PRO_NOME"].ToString().TrimEnd();
            string strPRO_Class = DataRowPrograma[0]["PRO_CLASS"].ToString().TrimEnd();
            string strPRO_Localizacao = DataRowPrograma[0]["PRO_FICHEIRO"].ToString().TrimEnd();
            string strPRO_Aparencia = DataRowPrograma[0]["PRO_APARENCIA"].ToString().TrimEnd();
            string strPRO_Imagem = DataRowPrograma[0]["PRO_IMAGEM"].ToString().TrimEnd();

            string tipo_acesso;

            if (TipoUtilizador == "Admin" || LoginUtilizador == "CalsazoMaster" || LoginUtilizador == "TeltalinMaster") //Admin e CalsazoMaster têm todas as permissões
                tipo_acesso = "iaep";
            else
                tipo_acesso = DataRowPrograma[0]["PRO_ACESSO"].ToString().TrimEnd();
            
            var tempBtn = new DevExpress.XtraBars.BarButtonItem();
            tempBtn.Name = strPRO_ID;

            // The program's group row supplies the group name and image for the tab; without it
            // nothing opens.
            DataRow[] DataRowGrupo = this.DsUtilizadoresLogin.Tables["GRUPOSMENU"].Select("GRM_ID='" + strGRM_ID + "'");

            if (DataRowGrupo.Length == 0)
                return;

            string strGRM_Nome = DataRowGrupo[0]["GRM_NOME"].ToString().TrimEnd();
            string strGRM_imagem = DataRowGrupo[0]["GRM_IMAGEM"].ToString().TrimEnd();

            if (string.IsNullOrEmpty(strGRM_imagem)) strGRM_imagem = strGRM_ID;

            Image imagemGrupo = (Image)Calsazo.Bibliotecas.Menus.ResourceManager.GetObject(strGRM_imagem.Trim().Replace(".", "_").Replace(" ", "_"));
            if (imagemGrupo == null) imagemGrupo = Calsazo.Bibliotecas.Menus.Interrogacao_Menu;

            
            // Menu buttons pass the program's own image, but this passes the group image, so tabs
            // opened this way show the group icon.
            var tag = new DadosPrograma(strGRM_Nome, imagemGrupo, strPRO_ID, strPRO_Nome, strPRO_Class, strPRO_Localizacao, strPRO_Aparencia);
            tag.DadosExtraInicializacaoModulo = DadosExtraInicializacaoModulo;
            tag.AbrirParalelamente = AbrirParalelamente;
            tempBtn.Tag = tag;

            // No real click event exists here, so the event arguments are built around the
            // temporary button.
            bItem_ItemClick(tempBtn, new DevExpress.XtraBars.ItemClickEventArgs(tempBtn, null));
        }
        #region Dashboard

        /// <summary>
        /// Builds or refreshes the dashboard panel from the cached query table. With no rows,
        /// nothing is shown, and with none flagged UDA_IS_DASHBOARD the dashboard button is hidden.
        /// After a timer tick only the grids of visible groups get fresh data. Otherwise it loads
        /// the cached query and panel settings and applies dock and start state. It then creates
        /// one nav-bar group with a read-only grid per shown query, fetching all results in one
        /// call.
        /// </summary>
        private void InicializacaoDashboard()
        {
            string strLog = string.Empty;

            try
            {
                strLog = "1";
                hasDashboard = false;

                DataSet dsUtilizadorPesquisasDashboard = null;
                DataSet dsPesquisasDashboardSettings = null;
                DataSet dsDashboardSettings = null;
                DataSet dsUtilizadorResultadosDashboard = null;
                DataSet tempDataSet = null;

                bool maximizadoDashboard = true;
                // The query list is fetched only while the cache is empty; later calls reuse it.
                if (_dtUtilizadorDashboard == null || _dtUtilizadorDashboard.Rows.Count == 0)
                {
                    this._servUtil.UtilizadorPesquisasDashboard(this.Chave,
                                                                "Menulab",
                                                                this.LoginUtilizador,
                                                                ref dsUtilizadorPesquisasDashboard);

                    _dtUtilizadorDashboard = dsUtilizadorPesquisasDashboard.Tables["UTILIZADOR_DASHBOARD"];
                }
                
                strLog = "2";
                int countTrue = 0;

                //completamente vazio
                if (_dtUtilizadorDashboard == null || _dtUtilizadorDashboard.Rows.Count == 0) return;

                // Counts queries meant for the panel; alert-only queries do not count.
                foreach (DataRow dr in _dtUtilizadorDashboard.Rows)
                {
                    if (Convert.ToBoolean(dr["UDA_IS_DASHBOARD"])) countTrue++;
                }

                strLog = "3a";
                //DASHBOARD COM ALTERAÇÕES
                if (countTrue > 0 && updateDashboardTables)
                {
                    // Refresh path, taken only when the timer tick has asked for it; groups and
                    // settings are left as they are.
                    strLog = "3.1a";

                    foreach (DataRow dr in _dtUtilizadorDashboard.Rows)
                    {
                        strLog = "3.2a";
                        if (Convert.ToBoolean(dr["UDA_IS_DASHBOARD"]))
                        {
                            string spName = dr["UDA_SP_NOME"].ToString();

                            // Turns the stored-procedure name into the display name used in group
                            // names: "e_pesquisasDashboard_Amostras_Urgentes" becomes "Amostras
                            // Urgentes", looked up as the group "navBarGroup_Amostras Urgentes".
                            spName = spName.Replace("e_pesquisasDashboard_", "").Replace("_", " ");

                            strLog = "3.3a";
                            if (this.navBarControl_Pesquisas.Groups["navBarGroup_" + spName] != null)
                            {
                                strLog = "3.4a";
                                NavBarGroup parentNode = this.navBarControl_Pesquisas.Groups["navBarGroup_" + spName];
                                if (parentNode.Visible)
                                {
                                    strLog = "3.5a";
                                    // Each visible group makes its own results call for the whole
                                    // query table; only the row whose DAS_SP_NOME matches this
                                    // query is used.
                                    this._servUtil.ObtemResultadosDashboard(this.Chave,
                                                                            "Menulab",
                                                                            _dtUtilizadorDashboard,
                                                                            ref dsUtilizadorResultadosDashboard);

                                    DataTable dtResultados = dsUtilizadorResultadosDashboard.Tables["RESULTADOS_DASHBOARD"];

                                    strLog = "3.6a";
                                    foreach (DataRow rowPesquisa in dtResultados.Rows)
                                    {
                                        strLog = "3.7a";
                                        if (rowPesquisa["DAS_SP_NOME"].ToString() == dr["UDA_SP_NOME"].ToString())
                                        {
                                            // DAS_RESULTADO holds an XML fragment that can have
                                            // several top-level elements, so the reader accepts
                                            // fragment conformance. ReadXml infers a table from
                                            // it, and the first table is shown.
                                            StringReader strReader = new StringReader(rowPesquisa["DAS_RESULTADO"].ToString());
                                            XmlReaderSettings xmlSettings = new XmlReaderSettings();
                                            xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
                                            XmlReader xmlReader = XmlReader.Create(strReader, xmlSettings);

                                            tempDataSet = new DataSet();
                                            tempDataSet.ReadXml(xmlReader);
                                            break;
                                        }
                                    }

                                    strLog = "3.8a";
                                    // The copy has its inferred constraints removed before it is
                                    // bound to the grid.
                                    var dtTemp = tempDataSet.Tables[0].Copy();
                                    dtTemp.Constraints.Clear();

                                    strLog = "3.9a";
                                    var navContainer = parentNode.ControlContainer;
                                    GridControl gridControl = (GridControl)navContainer.Controls["gridControl_" + spName];
                                    gridControl.DataSource = dtTemp; 
                                }
                            }
                        }
                    }
                    // Refresh finished: the flag is cleared so the next call builds normally
                    // unless the timer sets it again.
                    updateDashboardTables = false;
                    hasDashboard = true;
                    return;
                }

                
                //Tem dashboard
                strLog = "3";
                if (countTrue > 0)
                {
                    // The toggle button appears as soon as any query is flagged for the panel,
                    // even if none of them is currently set to be shown.
                    this.barButtonItem_dashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    hasDashboard = true;

                    int countPesquisasTrue = 0;

                    strLog = "4";
                    // Query settings are fetched only while the cache is empty. After that, the
                    // settings dialog is what replaces them.
                    if (_dtUtPesquisasDashboardSettings == null || _dtUtPesquisasDashboardSettings.Rows.Count == 0)
                    {
                        this._servUtil.ObtemUtilizadorPesquisasDashboardSettings(this.Chave,
                                                                                 "Menulab",
                                                                                 this.LoginUtilizador,
                                                                                 ref dsPesquisasDashboardSettings);

                        _dtUtPesquisasDashboardSettings = dsPesquisasDashboardSettings.Tables["PESQUISAS_DASHBOARD_SETTINGS"];
                    }

                    foreach (DataRow dr in _dtUtPesquisasDashboardSettings.Rows)
                    {
                        if (Convert.ToBoolean(dr["UDPS_IS_SHOW"])) countPesquisasTrue++;
                    }

                    strLog = "5";
                    // Panel settings follow the same fetch-once rule.
                    if (_dtUtilizadorDashboardSettings == null || _dtUtilizadorDashboardSettings.Rows.Count == 0)
                    {
                        this._servUtil.ObtemUtilizadorDashboardSettings(this.Chave,
                                                                                      "Menulab",
                                                                                      this.LoginUtilizador,
                                                                                      ref dsDashboardSettings);

                        _dtUtilizadorDashboardSettings = dsDashboardSettings.Tables["DASHBOARD_SETTINGS"];
                    }

                    strLog = "6";
                    this.panelControl_Dashboard.Visible = true;
                    this.panelControl_Dashboard.VerticalScroll.Visible = true;
                    this.panelControl_Dashboard.HorizontalScroll.Visible = true;

                    strLog = "7";
                    if (_dtUtilizadorDashboardSettings != null && _dtUtilizadorDashboardSettings.Rows.Count > 0)
                    {
                        
                        // UDS_DOCK 0 docks the panel at the bottom, 200 pixels high. 1 docks it on
                        // the right, 250 pixels wide. Any other value keeps the current dock.
                        Int16 udsDock = Convert.ToInt16(_dtUtilizadorDashboardSettings.Rows[0]["UDS_DOCK"].ToString());
                        // The panel starts open when UDS_START_STATE is "1" or "True"; any other
                        // value starts it closed.
                        maximizadoDashboard = _dtUtilizadorDashboardSettings.Rows[0]["UDS_START_STATE"].ToString() == "1" || _dtUtilizadorDashboardSettings.Rows[0]["UDS_START_STATE"].ToString() == "True" ? true : false;
                        
                        //BOTTOM 
                        switch (udsDock)
                        {
                            case 0:
                                this.panelControl_Dashboard.Dock = System.Windows.Forms.DockStyle.Bottom;
                                this.panelControl_Dashboard.Height = 200;
                                isBottom = true;
                                break;

                            //RIGHT
                            case 1:
                                this.panelControl_Dashboard.Dock = System.Windows.Forms.DockStyle.Right;
                                this.panelControl_Dashboard.Width = 250;
                                isBottom = false;
                                break;
                        }
                    }

                    strLog = "8";
                    if (countPesquisasTrue > 0)
                    {
                        if (updatePesquisasSettingsDashboard)
                        {
                            DataTable dtTemp = _dtUtPesquisasDashboardSettings.Copy();

                            // The settings table may already hold display names, because the first
                            // build rewrites them, or it may still hold stored names. The prefix
                            // is added only when the first row lacks it, so "Amostras Urgentes" is
                            // sent as "e_pesquisasDashboard_Amostras_Urgentes".
                            if (!dtTemp.Rows[0]["UDA_SP_NOME"].ToString().Contains("e_pesquisasDashboard_"))
                            {
                                foreach (DataRow row in dtTemp.Rows)
                                {
                                    string name = row["UDA_SP_NOME"].ToString();
                                    name = "e_pesquisasDashboard_" + name.Replace(" ", "_");

                                    row["UDA_SP_NOME"] = name;
                                }
                            }

                            this._servUtil.ObtemResultadosDashboard(this.Chave,
                                                                    "Menulab",
                                                                    dtTemp,
                                                                    ref dsUtilizadorResultadosDashboard);

                            _dtResultadosDashboard = dsUtilizadorResultadosDashboard.Tables["RESULTADOS_DASHBOARD"];

                            strLog = "9";
                            // From here the settings table itself keeps display names.
                            // FormSettingsDashboard receives them in that form, and
                            // sB_SettingsDashboard converts its own copy back before saving.
                            foreach (DataRow row in _dtUtPesquisasDashboardSettings.Rows)
                            {
                                string name = row["UDA_SP_NOME"].ToString();
                                name = name.Replace("e_pesquisasDashboard_", "").Replace("_", " ");

                                row["UDA_SP_NOME"] = name;
                            }

                            strLog = "10";
                            foreach (DataRow drDefinicoes in _dtUtPesquisasDashboardSettings.Rows)
                            {
                                strLog = "11";
                                // Hidden queries only hide an existing group; their grid and data
                                // stay in place for when they are shown again.
                                if (!Convert.ToBoolean(drDefinicoes["UDPS_IS_SHOW"]))
                                {
                                    if (this.navBarControl_Pesquisas.Groups["navBarGroup_" + drDefinicoes["UDA_SP_NOME"]?.ToString()] != null)
                                    {
                                        NavBarGroup group = this.navBarControl_Pesquisas.Groups["navBarGroup_" + drDefinicoes["UDA_SP_NOME"]?.ToString()];
                                        group.Visible = false;
                                    }
                                }

                                strLog = "12";
                                if (Convert.ToBoolean(drDefinicoes["UDPS_IS_SHOW"]))
                                {
                                    strLog = "13";
                                    // A shown query reuses its existing group; only a query seen
                                    // for the first time gets a new group built below.
                                    if (this.navBarControl_Pesquisas.Groups["navBarGroup_" + drDefinicoes["UDA_SP_NOME"]?.ToString()] != null)
                                    {
                                        NavBarGroup group = this.navBarControl_Pesquisas.Groups["navBarGroup_" + drDefinicoes["UDA_SP_NOME"]?.ToString()];
                                        group.Visible = true;
                                    }
                                    else
                                    {
                                        strLog = "14";
                                        // The new group holds a 200-pixel container with one grid,
                                        // all named after the display name, so later refreshes can
                                        // find them by name.
                                        NavBarGroup parentNode = this.navBarControl_Pesquisas.Groups.Add();
                                        parentNode.Name = "navBarGroup_" + drDefinicoes["UDA_SP_NOME"].ToString();
                                        parentNode.Caption = drDefinicoes["UDA_SP_NOME"].ToString();
                                        parentNode.NavBar.OptionsNavPane.ShowOverflowPanel = false;
                                        parentNode.NavBar.OptionsNavPane.ShowOverflowButton = false;
                                        parentNode.NavBar.OptionsNavPane.ShowSplitter = true;

                                        strLog = "15";
                                        // The container carries the grid; the refresh path later
                                        // finds that grid by its "gridControl_" name inside it.
                                        NavBarGroupControlContainer navContainer = new NavBarGroupControlContainer();
                                        navContainer.Name = "navBarGroupContainer_" + drDefinicoes["UDA_SP_NOME"].ToString();
                                        navContainer.HorizontalScroll.Visible = true;
                                        navContainer.VerticalScroll.Visible = false;
                                        navContainer.Height = 200;

                                        strLog = "16";
                                        // The grid is read-only: no editing, adding, deleting,
                                        // filter editor or group panel, and whole rows are
                                        // selected.
                                        GridControl gridControl = new GridControl();
                                        gridControl.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
                                        gridControl.Name = "gridControl_" + drDefinicoes["UDA_SP_NOME"].ToString();
                                        gridControl.Dock = DockStyle.Fill;

                                        DevExpress.XtraGrid.Views.Grid.GridView gridView = ((DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView);
                                        gridView.Name = "gridview_" + drDefinicoes["UDA_SP_NOME"].ToString();
                                        gridView.OptionsView.ShowGroupPanel = false;
                                        gridView.OptionsView.ColumnAutoWidth = true;
                                        gridView.OptionsBehavior.ReadOnly = true;
                                        gridView.OptionsBehavior.Editable = false;
                                        gridView.OptionsFilter.AllowFilterEditor = false;
                                        gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                                        gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                                        gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
                                        gridView.OptionsSelection.EnableAppearanceFocusedCell = false;

                                        strLog = "17";
                                        foreach (DataRow rowPesquisa in _dtResultadosDashboard.Rows)
                                        {
                                            strLog = "18";
                                            // Results are matched by turning the display name back
                                            // into the stored name, so "Amostras Urgentes" matches
                                            // "e_pesquisasDashboard_Amostras_Urgentes".
                                            if (rowPesquisa["DAS_SP_NOME"].ToString() == "e_pesquisasDashboard_" + drDefinicoes["UDA_SP_NOME"].ToString().Replace(" ", "_"))
                                            {
                                                StringReader strReader = new StringReader(rowPesquisa["DAS_RESULTADO"].ToString());
                                                XmlReaderSettings xmlSettings = new XmlReaderSettings();
                                                xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
                                                XmlReader xmlReader = XmlReader.Create(strReader, xmlSettings);

                                                tempDataSet = new DataSet();
                                                tempDataSet.ReadXml(xmlReader);
                                                break;
                                            }
                                        }

                                        strLog = "19";
                                        var dtTempResultado = tempDataSet.Tables[0].Copy();
                                        dtTempResultado.Constraints.Clear();
                                        gridControl.DataSource = dtTempResultado;

                                        strLog = "20";
                                        navContainer.Controls.Add(gridControl);
                                        parentNode.ControlContainer = navContainer;
                                        
                                        // New groups start expanded and the panel takes the focus.
                                        parentNode.Expanded = true;
                                        panelControl_Dashboard.Focus();
                                    }
                                }
                            }
                        }

                        strLog = "21";
                        // The saved start state is applied only when the panel settings changed or
                        // on the first build. Otherwise the panel keeps whatever visibility the
                        // user left it in.
                        if (updateSettingsDashboard)
                        {
                            if (maximizadoDashboard)
                                this.panelControl_Dashboard.Visible = true;
                            else
                                this.panelControl_Dashboard.Visible = false;
                        }
                    }
                    else 
                    {
                        strLog = "22";
                        // With no query set to be shown, every group and the panel are hidden, but
                        // the dashboard button stays visible.
                        foreach (NavBarGroup group in this.navBarControl_Pesquisas.Groups)
                            group.Visible = false;

                        this.panelControl_Dashboard.Visible = false;
                    }

                    strLog = "23";
                    // Docked controls are laid out from the back of the z-order forward. Bringing
                    // the tab controls to the front makes them dock last, so the filling control
                    // takes only the space the dashboard panel leaves. When both tab controls are
                    // visible, the second one is brought forward last because it is the one that
                    // fills.
                    if (this.panelControl_Dashboard.Visible) 
                    {
                        if (this.tc_programas.Visible)
                            this.tc_programas.BringToFront();

                        if (this.tc_programas.Visible && this.tc_programas_second.Visible)
                        {
                            this.tc_programas.BringToFront();
                            this.tc_programas_second.BringToFront();
                        }
                    } 
                }
                else
                    this.barButtonItem_dashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em InicializacaoDashboard({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// Shows one alert per query flagged UDA_IS_ALERT. It works on a copy of the cached query
        /// table, so the cache is not changed. All results come from one service call. Each alert's
        /// title is the query name without its prefix and with a capital first letter, and its text
        /// is the flattened XML result. Nothing is shown while the cache is empty.
        /// </summary>
        private void NotificacoesDashboard() 
        {
            string strLog = string.Empty;

            try
            {
                strLog = "1";
                DataSet dsUtilizadorResultadosDashboard = null;
                DataSet dsUtilizadorPesquisasDashboard = null;
                DataSet tempDataSet = null;
                DataTable dtPesquisasUtilizador = null;

                string mensagem = "";

                // Without a cache the list is fetched here, but the check below still looks at the
                // cache.
                if (_dtUtilizadorDashboard == null || _dtUtilizadorDashboard.Rows.Count == 0)
                {
                    this._servUtil.UtilizadorPesquisasDashboard(this.Chave, "Menulab", this.LoginUtilizador, ref dsUtilizadorPesquisasDashboard);
                    dtPesquisasUtilizador = dsUtilizadorPesquisasDashboard.Tables["UTILIZADOR_DASHBOARD"];
                }
                else
                {
                    dsUtilizadorPesquisasDashboard = new DataSet();
                    dsUtilizadorPesquisasDashboard.Tables.Add(_dtUtilizadorDashboard.Copy());
                    dtPesquisasUtilizador = dsUtilizadorPesquisasDashboard.Tables["UTILIZADOR_DASHBOARD"];
                }

                strLog = "2";
                int countTrue = 0;

                //Completamente vazio
                if (_dtUtilizadorDashboard == null || _dtUtilizadorDashboard.Rows.Count == 0) return;

                strLog = "3";
                foreach (DataRow dr in dtPesquisasUtilizador.Rows)
                {
                    if (Convert.ToBoolean(dr["UDA_IS_ALERT"])) countTrue++;
                }

                strLog = "4";
                if (countTrue > 0)
                {
                    // One call fetches the results of every query in the table, alert flag or not.
                    this._servUtil.ObtemResultadosDashboard(this.Chave,
                                                            "Menulab",
                                                            dtPesquisasUtilizador,
                                                            ref dsUtilizadorResultadosDashboard);

                    strLog = "5";
                    foreach (DataRow dr in dsUtilizadorPesquisasDashboard.Tables[0].Rows)
                    {
                        if (Convert.ToBoolean(dr["UDA_IS_ALERT"]))
                        {
                            strLog = "6";
                            foreach (DataRow rowPesquisa in dsUtilizadorResultadosDashboard.Tables[0].Rows)
                            {
                                strLog = "7";
                                if (rowPesquisa["DAS_SP_NOME"].ToString() == dr["UDA_SP_NOME"].ToString())
                                {
                                    string[] palavras;
                                    string resultado = rowPesquisa["DAS_RESULTADO"].ToString();
                                    // Flattens the XML into text. For `<row Total="5"
                                    // Pendentes="2" />` the first word is "<row", which is
                                    // replaced by a line break. The element name, "/>" and quotes
                                    // are removed and "=" becomes ": ". Cutting after the first
                                    // line break leaves "Total: 5 Pendentes: 2 ". Further elements
                                    // of the same name each start a new line.
                                    palavras = resultado.Split(' ');
                                    string firstWord = palavras[0];

                                    mensagem = rowPesquisa["DAS_RESULTADO"].ToString();
                                    mensagem = mensagem.Replace(firstWord + " ", "\n");
                                    firstWord = firstWord.Replace("<", "");
                                    mensagem = mensagem.Replace(firstWord, "");
                                    mensagem = mensagem.Replace("/>", "");
                                    mensagem = mensagem.Replace("\"", "");
                                    mensagem = mensagem.Replace("=", ": ");
                                    mensagem = mensagem.Substring(mensagem.IndexOf('\n') + 1);
                                    break;
                                }
                            }
                            
                            strLog = "8";
                            // "e_pesquisasDashboard_amostras" gives the title "Amostras".
                            string titulo = dr["UDA_SP_NOME"].ToString();
                            titulo = titulo.Replace("e_pesquisasDashboard_", "");

                            this.alertControlDashboard.Show(this, char.ToUpper(titulo.First()) + titulo.Substring(1), mensagem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em NotificacoesDashboard({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }
        #endregion

        #region Notificacoes Gerais
        /// <summary>
        /// Fetches the general notifications for the user and shows one alert per row, with the
        /// notification id as the alert tag. Each alert is pinned when it loads. Closing an alert
        /// marks its id on the server through alertControlNotificacoes_FormClosing. Each call shows
        /// every row the service returns at that moment; login, start-up and every timer tick call
        /// it.
        /// </summary>
        private void NotificacoesGerais()
        {
            string strLog = string.Empty;
            try
            {
                strLog = "1";
                DataSet dsNotificacoesGerais = new DataSet();

                _dtNotificacoesGerais = new DataTable();
            
                // The ref DataSet is replaced by the service's result; the NOTIFICACOES_GERAIS
                // table is read from it next.
                this._servUtil.BuscaNotificacoesGerais(this.Chave, "Menulab", this.LoginUtilizador, ref dsNotificacoesGerais);

                _dtNotificacoesGerais = dsNotificacoesGerais.Tables["NOTIFICACOES_GERAIS"];

                strLog = "2";
                if (_dtNotificacoesGerais.Rows.Count > 0)
                {
                    foreach (DataRow dr in _dtNotificacoesGerais.Rows)
                    {
                        strLog = "3";
                        string tag = dr["NOTIFICACAOID"].ToString();
                        string assunto = dr["NTF_ASSUNTO"].ToString();
                        // Two line breaks are appended below the message text in the alert body.
                        string mensagem = dr["NTF_MENSAGEM"].ToString() + "\n\n";

                        this.alertControlNotificacoes.Show(this, assunto, mensagem, "", Calsazo.Melnolia.Properties.Resources.mail_32x32, tag);
                    }
                }
           
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em NotificacoesGerais({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }
        #endregion

        /// <summary>
        /// Posts the refresh token and the given key as JSON to
        /// "ServicosCore/Auth.API/Auth/refresh" under PathServidor and returns the response body.
        /// It blocks the calling thread until the reply arrives. A non-success status, or any other
        /// failure, shows an error box and returns an empty string, which the company switch treats
        /// as failed authentication.
        /// </summary>
        private string RefreshAuthenticationNetCore(string refreshToken, string empresa)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // prepare the json write
                    string jsonContent = "{" + Environment.NewLine +
                                        $"\"RefreshToken\": \"{refreshToken}\"," + Environment.NewLine +
                                        $"\"Key\": \"{empresa}\"" + Environment.NewLine +
                                        "}";

                    StringContent content = new StringContent(jsonContent, System.Text.Encoding.UTF8, "application/json");

                    //login path
                    string authUrl = $"{PathServidor}ServicosCore/Auth.API/Auth/refresh";

                    // GetAwaiter().GetResult() waits synchronously, so the UI is blocked for the
                    // duration of the request.
                    HttpResponseMessage response = client.PostAsync(authUrl, content).GetAwaiter().GetResult();
                    string result = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    // The error is thrown only to reach the catch below; the caller sees just the
                    // empty result.
                    if (!response.IsSuccessStatusCode)
                        throw new Exception($"HTTP Error: {response.StatusCode}\n{result}");


                    return result;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Erro ao tentar autenticação!", "Authentication error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return string.Empty;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Start-up sequence, and the order matters. Services must exist before anything calls
        /// them, setup before the title, user data before the menu (which reads favourites), and
        /// the menu before the company selector. With _loadingMenuLab set, the selector's value
        /// change only clears tabs. Any failure is written to the local file log, sent to the log
        /// service when the proxies exist, and shown. The form stays open with whatever was
        /// initialised by then.
        /// </summary>
        private void menuLab_Load(object sender, EventArgs e)
        {
            // The ribbon starts minimised; ribbon_ScreenModeChanged minimises it again whenever
            // full-screen mode ends.
            ribbon.Minimized = true;

            _loadingMenuLab = true;

            string strLog = string.Empty;

            try
            {
                // The single-pane layout is the starting point; side-by-side docking is applied
                // only when a program opens in the second control.
                this.tc_programas.Dock = DockStyle.Fill;
                
                //Inicialização dos serviços
                strLog = "1";
                InicializacaoServicos();

                strLog = "2";
                InicializacaoStatusBar();

                strLog = "4";
                // From here on PreFilterMessage sees keyboard messages for the whole UI thread.
                System.Windows.Forms.Application.AddMessageFilter(this);

                strLog = "5";
                ObtemSetupGeral();

                strLog = "6";
                AfectaTituloDeProgramaELaboratorio();

                strLog = "7";
                ObtemUtilizador();

                strLog = "10";
                InicializacaoMenuProgramas();

                strLog = "11";
                InicializaComboBoxEmpresa();

                

                strLog = "12";
                // Periodic checks run only when exactly one VERIFICA_NOTIFICACOES row says "Sim".
                // An immediate check is made first, then the timer takes over.
                DataRow[] drSetup = _dsSetupGeral.Tables["MELNOLIA_SETUP"].Select("EDS_PARAMETRO = 'VERIFICA_NOTIFICACOES'");

                if (drSetup.Length == 1)
                {
                    string val = drSetup[0]["EDS_VALOR"].ToString().Trim();

                    if (val == "Sim")
                    {
                        VerificaSeExisteEmail();
                        NotificacoesGerais();

                        // The interval in minutes comes from INTERVALO_VERIFICACAO_NOTIFICACOES
                        // and defaults to 15, which gives 15 × 60 × 1000 = 900000 ms. A
                        // non-numeric value makes Convert throw, and start-up reports the failure
                        // as step 12.
                        int minutos = 15;
                        drSetup = _dsSetupGeral.Tables["MELNOLIA_SETUP"].Select("EDS_PARAMETRO = 'INTERVALO_VERIFICACAO_NOTIFICACOES'");

                        if (drSetup.Length == 1)
                            minutos = Convert.ToInt32(drSetup[0]["EDS_VALOR"].ToString());

                        this.timerEmail.Interval = 1000 * 60 * minutos;
                        this.timerEmail.Start();
                    }
                }



                strLog = "13";
                // On a local installation the shared library under Controls is loaded, and its
                // PartilhaDados instance has DirectoriaMelnolia set to PathProgramas.
                if (TipoInstalacao == "Local")
                {
                    System.Reflection.Assembly MelnoliaLib = System.Reflection.Assembly.LoadFrom(PathProgramas + @"Controls/MelnoliaLib.dll");
                    Object oMelnoliaLib = MelnoliaLib.CreateInstance("Calsazo.MelnoliaLib.PartilhaDados");
                    Type typeMelnoliaLib = MelnoliaLib.GetType("Calsazo.MelnoliaLib.PartilhaDados");
                    typeMelnoliaLib.GetProperty("DirectoriaMelnolia").SetValue(oMelnoliaLib, PathProgramas, null);
                }

                strLog = "14";
                VerificaSeMostraBotaoReleaseNotes();

                strLog = "15";
                // The manual button is enabled only when setup supplies an address; an absent or
                // empty row leaves it disabled.
                DataRow[] drManualColheitas = _dsSetupGeral.Tables["MELNOLIA_SETUP"].Select("EDS_PARAMETRO = 'ENDERECO_MANUAL_COLHEITAS'");
                if (drManualColheitas != null)
                    if (drManualColheitas.Length > 0)
                    {
                        _enderecoManualColheitas = drManualColheitas[0]["EDS_VALOR"].ToString().Trim();
                    }
                barButtonItem_manual_colheitas.Enabled = false;
                if (_enderecoManualColheitas != string.Empty) barButtonItem_manual_colheitas.Enabled = true;



                // The dashboard is built last, after the menu and the setup it depends on.
                InicializacaoDashboard();

                // F10 is not used to activate the ribbon's menu, so the key stays free for the
                // hosted programs.
                ribbon.Manager.UseF10KeyForMenu = false;

                // The module version check runs on a background thread. Its completion handler
                // then opens the auto-start programs back on the UI thread.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(Bg_DoWork);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bg_RunWorkerCompleted);
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // The step number in the message tells which start-up step failed.
                string errorMsg = string.Format("Erro na abertura do Menulab({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                FileErrorLog.LogErro(errorMsg);
                if (_servicosInicializados) LogErro(ex, strLog);
                MessageBox.Show(errorMsg, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _loadingMenuLab = false;
            }
        }

        /// <summary>
        /// Progress marker written by Bg_DoWork and shown with the error by Bg_RunWorkerCompleted.
        /// For example, "4." followed by the module path means reading that module's version
        /// failed.
        /// </summary>
        private string Bg_DoWorkMSG = "0";
        /// <summary>
        /// For each extension module in the translation helper's extras table, it skips files
        /// missing under Controls and files whose version already equals the listed one. Otherwise
        /// it loads the assembly and stores its texts under "EXT_" plus the file name without
        /// extension. Exceptions are rethrown with only their message, which the BackgroundWorker
        /// delivers as e.Error.
        /// </summary>
        private void Bg_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The table name is what GetExtras fills; its rows carry FileName, Version and
                // Class.
                DataTable dt = new DataTable("TELMEVAN_EXTRAS");
                Bg_DoWorkMSG = "1";
                this._traducoes.GetExtras(ref dt);
                Bg_DoWorkMSG = "2";
                foreach (DataRow dr in dt.Rows)
                {
                    Bg_DoWorkMSG = "3." + dr["FileName"].ToString();
                    string caminhoModulo = PathProgramas + @"Controls/" + dr["FileName"].ToString();
                    // A listed module that is not present locally is skipped without error.
                    if (!File.Exists(caminhoModulo)) continue;
                    Bg_DoWorkMSG = "4." + caminhoModulo;
                    FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(caminhoModulo);
                    if (fvi.FileVersion == dr["Version"].ToString()) continue;
                    Bg_DoWorkMSG = "5." + caminhoModulo;
                    //Carrega a assembly do EXE que vai correr
                    Assembly assembly = Assembly.LoadFrom(PathProgramas + @"Controls/" + dr["FileName"].ToString());
                    //atribulindo a class com o nome do ficheiro que é pretendido correr
                    string ProgramName = dr["Class"].ToString();
                    //Criando o objeto de windows.forms do programa passado por parametro
                    Control ctLoadControl = (Control)assembly.CreateInstance(ProgramName);

                    // For "Extras.dll" the texts are stored under "EXT_Extras".
                    this._traducoes.GetToBD(assembly, "EXT_" + Path.GetFileNameWithoutExtension(dr["FileName"].ToString()), this._idioma, false);
                }
            }
            catch (Exception ex)
            {
                // Only the message survives; the original stack trace is not kept in the exception
                // passed on.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread. On error it shows the progress marker and message. Otherwise it
        /// reads AberturaAutomaticaProgramas from setupLocal.xml in the application folder and
        /// opens each comma-separated program id through AbrePrograma; "ProgA,ProgB" opens both. A
        /// missing file, a missing row or any failure while opening is ignored.
        /// </summary>
        private void Bg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show(Bg_DoWorkMSG + Environment.NewLine + e.Error.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                try
                {
                    DataSet configuracaoLocal = new DataSet("Configuracao");
                    // The column is declared before ReadXml with IgnoreSchema. Only data that fits
                    // this predeclared table is read, and the rest of the file is dropped.
                    DataTable OutrosLocal = new DataTable("Outros");
                    OutrosLocal.Columns.Add("AberturaAutomaticaProgramas");
                    configuracaoLocal.Tables.Add(OutrosLocal);
                    configuracaoLocal.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setupLocal.xml"), XmlReadMode.IgnoreSchema);

                    // Only the first row of the table is read.
                    string programasAbertura = configuracaoLocal.Tables["Outros"].Rows[0]["AberturaAutomaticaProgramas"].ToString();

                    // An empty setting yields one blank id, which AbrePrograma finds no row for
                    // and ignores.
                    foreach (var item in programasAbertura.Split(','))
                        AbrePrograma(item, false, null);

                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region Interface Members

        /// <summary>
        /// Application-wide message filter. Message 256 is WM_KEYDOWN. Ctrl+F12 runs Login unless
        /// one is already in progress and consumes the key. Ctrl+F11 is consumed and does nothing.
        /// Shift+F5 reloads setup and the window title but lets the key through. Every other
        /// message is passed on unchanged. An error is shown with its stack trace and the message
        /// is not consumed.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            string strLog = string.Empty;

            try
            {
              
                Boolean Shift = false;
                Boolean Control = false;

                // ModifierKeys reads the live keyboard state, not the message, so it reflects what
                // is held when the message is filtered.
                if ((ModifierKeys & Keys.Shift) != 0)
                    Shift = true;

                if ((ModifierKeys & Keys.Control) != 0)
                    Control = true;


                strLog = "1";
                // Only the key code bits of WParam are kept, so the comparison below ignores
                // modifier flags.
                Keys command = (Keys)m.WParam.ToInt64() & Keys.KeyCode;


                strLog = "2";
                // The login guard keeps a second Ctrl+F12 from starting a login while the dialog
                // from the first is still open.
                if (m.Msg == 256 && command == Keys.F12 && !_emFaseDeLogin)
                {
                    if (Control)
                    {
                        // The flag is cleared in finally, so a login that throws does not leave
                        // the shortcut blocked.
                        _emFaseDeLogin = true;
                        try
                        {
                            Login();
                        }
                        finally
                        {
                            _emFaseDeLogin = false;
                        }

                        return true;
                    }
                }

                strLog = "3";
                // Consumed so the key does not reach the focused control.
                if (m.Msg == 256 && command == Keys.F11 && !_emFaseDeLogin)
                {
                    if (Control)
                    {
                        return true;
                    }
                }

                strLog = "4";
                // Shift+F5 reloads setup and title only. The key is not consumed, so the focused
                // control also receives F5.
                if (m.Msg == 256 && command == Keys.F5 && Shift)
                {
                    ObtemSetupGeral();
                    AfectaTituloDeProgramaELaboratorio();
                }

                // Returning false lets every other message continue to its control.
                return false;
            }
            catch (Exception ex)
            {
                string errorMsg = string.Format("Erro em PreFilterMessage({0}){1}{2}{1}{1}{3}", strLog, Environment.NewLine, ex.Message, ex.StackTrace);
                MessageBox.Show(errorMsg);
                return false;
            }
        }

        /// <summary>
        /// Shows the primary control's move-to-side arrow only when the form is at least
        /// resolutionMin pixels wide; at 1400 it is hidden. Hiding it does not move pages already
        /// in the second control.
        /// </summary>
        private void MenuLab_Resize(object sender, EventArgs e)
        {
            //no estado inicial do form, não existem itens
            if (tc_programas.CustomHeaderButtons.Count <= 0)
                return;

            // The width test uses the whole form size, borders included.
            if (this.Size.Width >= resolutionMin) tc_programas.CustomHeaderButtons[0].Visible = true;
            else tc_programas.CustomHeaderButtons[0].Visible = false;
        }

        #endregion

        #region Events Handlers

        /// <summary>
        /// Sets isMenuLabClosing before teardown so OnTabDisposed ignores control disposals. Unless
        /// the session is already marked OFF, it then logs the session off and revokes the refresh
        /// token. All errors are ignored and the close is never cancelled.
        /// </summary>
        private void menuLab_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                isMenuLabClosing = true;

                // An OFF session has already lost its key, so no logoff is sent for it.
                if (!DadosPartilhados.OFF)
                {
                    _servUtil.LogOff(this.Chave, "Main");
                    TokenManager.RevokeRefreshToken(PathServidor);
                }
            }

            catch (Exception)
            { }
        }

        /// <summary>
        /// A right click anywhere on the ribbon opens the favourites menu at the cursor's screen
        /// position; other buttons are ignored.
        /// </summary>
        private void ribbon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            _menuFavoritos.Show(MousePosition);
        }

        /// <summary>
        /// Leaving full-screen mode minimises the ribbon again, keeping the start-up look.
        /// </summary>
        private void ribbon_ScreenModeChanged(object sender, ScreenModeChangedEventArgs e)
        {
            if (!e.FullScreen) ribbon.Minimized = true;
        }

        /// <summary>
        /// Suppresses the ribbon's own customisation menu so users cannot rearrange the generated
        /// pages.
        /// </summary>
        private void ribbon_ShowCustomizationMenu(object sender, RibbonCustomizationMenuEventArgs e) { e.ShowCustomizationMenu = false; }

        /// <summary>
        /// Toggles a program as a favourite. The favourites group is found by the parent menu
        /// entry's Name, the group id, which is also the name of the hidden clone made for that
        /// group. Checking links the program's button into that group and shows it. Unchecking
        /// removes the link and hides the group once it is empty. The server is then sent the
        /// program id.
        /// </summary>
        private void bItemMenu_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
                // Depends on the favourites page being named "Favoritos" and on the clone keeping
                // the group id as its name.
                RibbonPageGroup group = ribbon.Pages.GetPageByName("Favoritos").Groups.GetGroupByName(tsi.OwnerItem.Name);
                BarButtonItem bi = (BarButtonItem)tsi.Tag;

                // The icon swaps between the outline and filled favourite images to match the
                // check state.
                if (tsi.Checked)
                {
                    tsi.Checked = false;
                    tsi.Image = ResizeImage(Calsazo.Bibliotecas.Menus.Favoritos1, _menuFavoritos.ImageScalingSize);
                    group.ItemLinks.Remove(bi);

                    if (group.ItemLinks.Count == 0) group.Visible = false;
                }
                else
                {
                    tsi.Checked = true;
                    tsi.Image = ResizeImage(Calsazo.Bibliotecas.Menus.Favoritos, _menuFavoritos.ImageScalingSize);
                    group.ItemLinks.Add(bi);

                    group.Visible = true;
                }

                // Only the program id is sent; the call carries no on/off value.
                _servUtil.ActualizaFavoritosDoUtilizador(Chave, "Menulab", LoginUtilizador, tsi.Name);
            }
            catch (Exception ex)
            {
                string s = string.Format("Erro em ActualizaFavoritosDoUtilizador{0}{1}", Environment.NewLine, ex.Message);
                throw new Exception(s, ex);
            }
        }

        /// <summary>
        /// Opens the program described by the clicked item's DadosPrograma. A local installation is
        /// first offered a download of a missing DLL. ".exe" entries start an external program with
        /// positional arguments. ".bat" entries start the main executable named in local settings.
        /// Anything else is a DLL whose class is created by reflection, checked, given the session
        /// values and hosted in a new tab. A NullReferenceException from a missing class or
        /// required property shows a generic error.
        /// </summary>
        private void bItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DadosPrograma dados = (DadosPrograma)e.Item.Tag;

            try
            {
                #region Local

                // Only local installations keep program DLLs in a folder the user can be asked to
                // refresh.
                if (TipoInstalacao == "Local")
                {
                    // Verificar a existência do ficheiro de '.dll' na pasta de destino no lab, e perguntar se quer fazer download do mesmo
                    if (dados.Localizacao.EndsWith(".dll"))
                    {
                        // The Controls folder must exist before the download dialog writes into
                        // it.
                        if (!Directory.Exists(PathProgramas + "Controls/"))
                            Directory.CreateDirectory(PathProgramas + "Controls/");

                        // The dialog is only shown; opening continues afterwards, and a file still
                        // missing ends in the FileNotFoundException handler.
                        if (!File.Exists(PathProgramas + "Controls/" + dados.Localizacao))
                        {
                            FormPerguntaActualizacao PerguntaActualizacao = new FormPerguntaActualizacao();
                            PerguntaActualizacao._pathServidor = PathServidor;
                            PerguntaActualizacao._chave = Chave;
                            PerguntaActualizacao._programa = dados.Localizacao;
                            PerguntaActualizacao.ShowDialog();
                        }
                    }
                }

                #endregion

                #region Abertura programa .exe

                // External executables receive their configuration on the command line and are not
                // hosted in a tab.
                if (dados.Localizacao.EndsWith(".exe"))
                {
                    try
                    {
                        string idiom = string.Empty;
                        string oldProgramKeys = string.Empty;

                        // PRO_CLASS holds "language|old keys": "pt|K1" gives "pt" and "K1", and
                        // "pt" alone leaves the keys empty.
                        DataRow[] drs = this.DsUtilizadoresLogin.Tables["PROGRAMAS_UTILIZADOR"].Select("PRO_ID = '" + dados.IdPrograma + "'");
                        if (drs.Length == 1)
                        {
                            string strPRO_Class = drs[0]["PRO_CLASS"].ToString().Trim();
                            string[] words = strPRO_Class.Split('|');
                            if (words.Length >= 1) idiom = words[0];
                            if (words.Length >= 2) oldProgramKeys = words[1];

                            // Empty parts become a literal pair of double quotes, so each value
                            // keeps its position in the space-separated argument line.
                            if (idiom.Trim() == "") idiom = "\"\"";
                            if (oldProgramKeys.Trim() == "") oldProgramKeys = "\"\"";
                        }

                        string pathServ = string.Empty;
                        string strBasedados = string.Empty;
                        string pathAp = string.Empty;
                        string end_ip_gateway = string.Empty;

                        // The analysers service fills the server path, database name, analysers
                        // path and gateway address by reference.
                        this._servAparelhos.ObtemAparelhosXml("<APARELHOS_SERVICE_KEY>",
                                                                    ref pathServ,
                                                                    ref strBasedados,
                                                                    ref pathAp,
                                                                    ref end_ip_gateway);

                        if (end_ip_gateway.Trim() == string.Empty) end_ip_gateway = "\"\"";
                        // A database set for the current company replaces the one from the
                        // analysers service.
                        string schema = this.ObtemEmpresaBD();
                        if (schema.Trim() != string.Empty) strBasedados = schema;


                        // External programs are always started from this fixed analysers folder,
                        // whatever the installation type.
                        string aplicacao = @"c:\melnolia\aparelhos\" + dados.Localizacao;

                        // For server paths containing one specific host name the scheme is changed
                        // from https to http. The change is written back to PathServidor, so it
                        // holds for the rest of the session.
                        if (PathServidor.Contains("lab-client.example"))
                            PathServidor = PathServidor.Replace("https", "http");

                        // Argument order: server path, service path, database, analysers path,
                        // gateway, language, old keys.
                        string parametros = PathServidor + " " +
                                            pathServ + " " +
                                            strBasedados + " " +
                                            pathAp + " " +
                                            end_ip_gateway + " " +
                                            idiom + " " +
                                            oldProgramKeys;

                        // The process is started without waiting; its exit and errors are not
                        // observed.
                        Process.Start(aplicacao, parametros);
                        return;
                    }
                    catch (Exception ex)
                    {
                        // Only the support login sees the exception text; other users get the
                        // generic message.
                        if (LoginUtilizador.ToLower() == "melnolia_assist") MessageBox.Show("Erro na abertura do programa!" + "\n" + ex.Message);
                        else MessageBox.Show("Erro na abertura do programa!", "Erro - Menu Principal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                #endregion

                #region Abertura programa .bat

                // Any ".bat" entry starts the main executable from the folder in setupLocal.xml's
                // CaminhoMelnoliaEXE, with a fixed first argument and the quoted login. The .bat
                // file itself is not run.
                if (dados.Localizacao.EndsWith(".bat"))
                {
                    try
                    {
                        // Without the local settings file the user is warned and nothing starts.
                        if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setupLocal.xml")))
                        {
                            MessageBox.Show("Ficheiro de definições locais inexistente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        
                        // The column is predeclared so that ReadXml with IgnoreSchema reads just
                        // this value.
                        DataSet configuracaoLocal = new DataSet("Configuracao");
                        DataTable OutrosLocal = new DataTable("Outros");
                        OutrosLocal.Columns.Add("CaminhoMelnoliaEXE");
                        configuracaoLocal.Tables.Add(OutrosLocal);
                        configuracaoLocal.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setupLocal.xml"), System.Data.XmlReadMode.IgnoreSchema);

                        string caminhoMelnolia = configuracaoLocal.Tables["Outros"].Rows[0]["CaminhoMelnoliaEXE"].ToString();

                        if (string.IsNullOrWhiteSpace(caminhoMelnolia))
                        {
                            MessageBox.Show("Falta preencher o caminho nas definições locais!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.FileName = Path.Combine(caminhoMelnolia, "Melnolia.exe");
                        // Quotes are stripped from the login so it stays a single quoted argument;
                        // a null login becomes an empty one.
                        startInfo.Arguments = "<MELNOLIA_EXE_TOKEN>" + " \"" + (LoginUtilizador ?? string.Empty).Replace("\"", string.Empty) + "\"";
                        startInfo.WorkingDirectory = caminhoMelnolia;
                        startInfo.UseShellExecute = false;
                        startInfo.CreateNoWindow = true;  // Não mostra a janela 
                        Process processoMelnolia = new Process();
                        processoMelnolia.StartInfo = startInfo;
                        processoMelnolia.Start();

                        return;
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown only to the support login; other users see nothing
                        // happen.
                        if (LoginUtilizador.ToLower() == "melnolia_assist") MessageBox.Show("Erro na abertura do programa!" + "\n" + ex.Message);
                        return;
                    }
                }

                #endregion

                #region Abertura programa

                // Carrega a assembly do programa a abrir
                System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(PathProgramas + @"Controls/" + dados.Localizacao);
                // The class is looked up in the fixed controls namespace plus NomeClass; a missing
                // class makes CreateInstance return null and the next line throw
                // NullReferenceException.
                String ProgramName = "Calsazo.Controls." + dados.NomeClass;

                //Criando o objeto de windows.forms do programa passado por parametro
                Control ctLoadControl = (Control)assembly.CreateInstance(ProgramName);
                // The hosted control fills its tab page.
                ctLoadControl.Dock = DockStyle.Fill;
                // When the control disposes itself, OnTabDisposed removes the page that hosts it.
                ctLoadControl.Disposed += new EventHandler(OnTabDisposed);

                // Atribuir propriedades pelo Reflection
                Type oType = assembly.GetType(ProgramName);

                // These four properties and tipo_acesso, path_serv, key and login must exist. A
                // missing one is null here and throws NullReferenceException on first use. The
                // remaining properties are optional and are null-checked before being set.
                PropertyInfo prop_id_programa = oType.GetProperty("id_programa");
                PropertyInfo prop_admin = oType.GetProperty("admin");
                PropertyInfo prop_calsazo = oType.GetProperty("calsazo");
                PropertyInfo prop_instancias = oType.GetProperty("num_instancias");

                // Session values are written into the control through these property handles.
                PropertyInfo prop_tipo_acesso = oType.GetProperty("tipo_acesso");
                PropertyInfo prop_path_serv = oType.GetProperty("path_serv");
                PropertyInfo prop_key = oType.GetProperty("key");
                PropertyInfo prop_login = oType.GetProperty("login");
                PropertyInfo prop_intext = oType.GetProperty("intext");
                PropertyInfo prop_setup_geral = oType.GetProperty("setup_geral");
                PropertyInfo prop_tabelas_utilizador = oType.GetProperty("tabelas_utilizador");
                PropertyInfo prop_empresa = oType.GetProperty("Empresa");
                PropertyInfo prop_empresa_report = oType.GetProperty("EmpresaReport");
                PropertyInfo prop_dados_extra = oType.GetProperty("DadosExtraInicializacaoModulo");
                PropertyInfo prop_TelmeVan = oType.GetProperty("TelmeVan");

                // The control declares its own id, admin and internal-only flags and maximum
                // instance count, and the checks below rely on them.
                string id_programa = (string)prop_id_programa.GetValue(ctLoadControl, null);
                bool admin = (bool)prop_admin.GetValue(ctLoadControl, null);
                bool calsazo = (bool)prop_calsazo.GetValue(ctLoadControl, null);
                int maxInstancias = (int)prop_instancias.GetValue(ctLoadControl, null);

                // The menu id and the control's own id must agree, otherwise a misconfigured menu
                // row could open the wrong program under another program's permissions.
                if (dados.IdPrograma != id_programa)
                {
                    string msg = "O programa que pretende executar não possui a identificação: " +
                                dados.IdPrograma + ", quando devia possui a identificação: " +
                                id_programa + "\n\n" + "Este erro poderá ser causado pela configuração do Menu!";

                    MessageBox.Show(msg, "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Translation failures are ignored, so the program still opens with its built-in
                // texts.
                try
                {
                    this._traducoes.GetToBD(assembly, id_programa, this._idioma, false);
                    this._traducoes.SetFromBD(id_programa);
                }
                catch (Exception)
                {
                }

                // Verificar se o Programa já existe e se o numero de instancias já esta preenchido, caso a resposta seja OK não permite carregar o programa novamente.
                int instanciasAbertas = 0;
                // Open instances are counted across both tab controls, matching page names to the
                // program id. With a maximum of 2 and one copy in each control, the second loop
                // reaches 2 and selects the existing page instead of opening a third.
                if (tc_programas_second.Visible)
                {
                    for (int t = 0; t < tc_programas_second.Controls.Count; t++)
                    {
                        if (tc_programas_second.Controls[t].Name == dados.IdPrograma)
                        {
                            instanciasAbertas++;
                            if (instanciasAbertas >= maxInstancias)
                            {
                                tc_programas_second.SelectedTabPageIndex = t;
                                return;
                            }
                        }
                    }
                }

                // Pages are matched by Name, which holds the program id.
                for (int t = 0; t < tc_programas.Controls.Count; t++)
                {
                    if (tc_programas.Controls[t].Name == dados.IdPrograma)
                    {
                        instanciasAbertas++;
                        if (instanciasAbertas >= maxInstancias)
                        {
                            tc_programas.SelectedTabPageIndex = t;
                            return;
                        }
                    }
                }

                // A program flagged as internal-only opens only for the two master logins.
                if (calsazo && LoginUtilizador != "CalsazoMaster" && LoginUtilizador != "TeltalinMaster")
                {
                    string msg = "O utilizador '" + LoginUtilizador + "' não possui permissões de acesso ao programa '" + dados.NomeProg + "'" + "\n\n" +
                                "Este programa só pode ser acedido para efeitos de configuração interna.";
                    MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A program flagged admin opens only for types Admin and Mestre or one special
                // login, unless it is also flagged internal-only.
                if (admin && TipoUtilizador != "Admin" && TipoUtilizador != "Mestre" && LoginUtilizador != "Calsazo" && !calsazo)
                {
                    string msg = "O utilizador '" + LoginUtilizador + "' não possui permissões de acesso ao programa '" + dados.NomeProg + "'" + "\n\n" + "Este programa só pode ser acedido por Administradores";
                    MessageBox.Show(msg, "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Ordinary users may open only programs in the map built from their menu, and they
                // receive the access string stored for that program.
                if (LoginUtilizador != "CalsazoMaster" && LoginUtilizador != "TeltalinMaster" && TipoUtilizador != "Admin")
                {
                    if (!_programas.ContainsKey(id_programa))
                    {
                        string msg = "O utilizador '" + LoginUtilizador + "' não possui permissões de acesso ao programa '" + dados.NomeProg + "'";
                        MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    prop_tipo_acesso.SetValue(ctLoadControl, _programas[id_programa], null);
                }
                else //Admin e CalsazoMaster têm todas as permissões
                {
                    prop_tipo_acesso.SetValue(ctLoadControl, "iaep", null);
                }

                // Inicializar Variáveis //
                prop_path_serv.SetValue(ctLoadControl, PathServidor, null);
                // Key and login always go into the control; the optional values follow only when
                // the control declares them.
                prop_key.SetValue(ctLoadControl, Chave, null);
                prop_login.SetValue(ctLoadControl, LoginUtilizador, null);
                // Optional properties are set only when the control declares them.
                if (prop_intext != null) prop_intext.SetValue(ctLoadControl, UtilizadorIntExt, null);
                if (prop_setup_geral != null) prop_setup_geral.SetValue(ctLoadControl, _dsSetupGeral, null);
                if (prop_tabelas_utilizador != null) prop_tabelas_utilizador.SetValue(ctLoadControl, _dsUtilizadores, null);
                if (prop_empresa != null) prop_empresa.SetValue(ctLoadControl, Empresa, null);
                if (prop_empresa_report != null) prop_empresa_report.SetValue(ctLoadControl, ObtemEmpresaReport(), null);
                // Extra start-up data is passed only when AbrePrograma supplied some.
                if (prop_dados_extra != null && dados.DadosExtraInicializacaoModulo != null) prop_dados_extra.SetValue(ctLoadControl, dados.DadosExtraInicializacaoModulo, null);
                // Controls that declare TelmeVan receive the shared translation helper.
                if (prop_TelmeVan != null) prop_TelmeVan.SetValue(ctLoadControl, this._traducoes, null);

                tc_programas.SuspendLayout();
                // The page's Name is the program id, which instance counting, version lookup and
                // the close fallback all rely on.
                XtraTabPage tabpage = new DevExpress.XtraTab.XtraTabPage();
                tabpage.AutoScroll = true;
                tabpage.Text = dados.NomeProg;
                tabpage.Name = dados.IdPrograma;
                // Tab icons are 16x16 copies of the image carried in the DadosPrograma.
                tabpage.Image = ResizeImage(dados.ImgGrupo, new Size(16, 16));

                // Created on first use; it stays null until a program is opened.
                if (_modulosNomesVersoes == null) _modulosNomesVersoes = new Hashtable();

                // The version is recorded only the first time a program id is opened in this
                // session.
                if (!_modulosNomesVersoes.ContainsKey(dados.IdPrograma))
                {
                    //o AssemblyVersion vai buscar para os formularios já referenciados porque o load não devolve as alterações
                    string tempVersao = assembly.GetName().Name + " - " + assembly.GetName().Version?.ToString();
                    _modulosNomesVersoes.Add(dados.IdPrograma, tempVersao);
                }

                // The control's Tag is the program id. OnTabDisposed uses it to tell whether the
                // disposed control sits on the second control's selected page.
                ctLoadControl.Tag = dados.IdPrograma;
                tabpage.Controls.Add(ctLoadControl);

                // Side-by-side opening needs both a wide form and a request from AbrePrograma;
                // menu clicks never set it, so they always open in the primary control.
                if (this.Size.Width >= resolutionMin && dados.AbrirParalelamente)
                {
                    tabpage.Dock = DockStyle.None;
                    this.tc_programas_second.TabPages.Add(tabpage);
                    this.tc_programas_second.SelectedTabPageIndex = tc_programas_second.TabPages.Count - 1;
                    this.tc_programas_second.ResumeLayout();
                    this.tc_programas.Dock = DockStyle.Left;
                    this.tc_programas.Size = new Size(1000, tc_programas.Size.Height);


                    this.tc_programas_second.Visible = true;
                    this.tc_programas_second.BringToFront();

                }
                else
                {
                    // Single-pane opening: the new page is selected and the primary control is
                    // shown.
                    this.tc_programas.TabPages.Add(tabpage);
                    this.tc_programas.SelectedTabPageIndex = tc_programas.TabPages.Count - 1;
                    this.tc_programas.ResumeLayout();
                    this.tc_programas.Visible = true;
                }

                // Moves focus into the new program. The loaded control must have at least one
                // child control, otherwise Controls[0] throws.
                ctLoadControl.SelectNextControl(ctLoadControl.Controls[0], true, true, true, true);

                // Keeps the tab controls docking after the dashboard panel, as in
                // InicializacaoDashboard.
                if (this.panelControl_Dashboard.Visible)
                {
                    if (this.tc_programas.Visible)
                        this.tc_programas.BringToFront();

                    if (this.tc_programas.Visible && this.tc_programas_second.Visible)
                    {
                        this.tc_programas.BringToFront();
                        this.tc_programas_second.BringToFront();
                    }
                } 
                #endregion
            }
            catch (NullReferenceException)
            {
                // Raised when the class or a required property is missing.
                MessageBox.Show("Erro na abertura do programa: " + dados.NomeProg + ".", "Erro - Menu Principal", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (FileNotFoundException ex)
            {
                // Raised when the DLL or a file it depends on cannot be found. The support login
                // gets file, class and exception details, and other users get only the program
                // name.
                string s = string.Empty;
                if (LoginUtilizador.ToLower() == "melnolia_assist")
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendFormat("Erro: Não foi encontrado o programa correspondente à opção '{0}'", dados.NomeProg);
                    sb.AppendFormat("{0}{0}Ficheiro: '{1}'", Environment.NewLine, PathProgramas + @"Controls/" + dados.Localizacao);
                    sb.AppendFormat("{0}Class: '{1}'", Environment.NewLine, "Calsazo.Controls." + dados.NomeClass);
                    sb.AppendFormat("{0}{0}Excepção: '{1}'", Environment.NewLine, ex.Message);
                    s = sb.ToString();
                }
                else s = "Erro: Não foi encontrado o programa correspondente à opção '" + dados.NomeProg + "'.";

                MessageBox.Show(s, "Erro - Menu Principal", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the tab page belonging to a closed or disposed program and tidies the layout.
        /// Close buttons on either tab control and the Disposed event of hosted controls both end
        /// here. It does nothing while the form is closing, and errors go to the log service rather
        /// than to the user.
        /// </summary>
        private void OnTabDisposed(object sender, EventArgs e)
        {
            try
            {
                // During form teardown hosted controls are disposed with their pages, so nothing
                // needs removing.
                if (isMenuLabClosing) return;

                XtraTabPage page;

                try
                {
                    XtraTabControl tabControlActiveTab = sender as XtraTabControl;
                    ClosePageButtonEventArgs ev = e as ClosePageButtonEventArgs;
                    // From a close button, e is a ClosePageButtonEventArgs and the page comes from
                    // it. From a Disposed event, e is a plain EventArgs, so ev is null and reading
                    // ev.Page throws, which routes to the fallback below.
                    page = ev.Page as XtraTabPage;
                }
                catch
                {
                    // The fallback picks the second control's selected page when that control is
                    // visible and the page's Name equals the disposed control's Tag, the program
                    // id. Otherwise it picks the primary control's selected page. Either way the
                    // page is then removed from whichever control owns it.
                    if (this.tc_programas_second.Visible && this.tc_programas_second.SelectedTabPage.Name == ((Control)sender).Tag.ToString())
                    {
                        int selectedPageIndex = this.tc_programas_second.SelectedTabPageIndex;
                        page = (XtraTabPage)this.tc_programas_second.Controls[selectedPageIndex];
                    }
                    else 
                    {
                        int selectedPageIndex = this.tc_programas.SelectedTabPageIndex;
                        page = (XtraTabPage)this.tc_programas.Controls[selectedPageIndex];
                    }
                }
                
                ((XtraTabControl)page.Parent).TabPages.Remove(page);

                // With the second control empty it is hidden and the primary control returns to
                // Fill.
                if (this.tc_programas_second.TabPages.Count == 0)
                {
                    this.tc_programas_second.Visible = false;

                    //redimensiona o formulario para o estado inicial
                    tc_programas.Dock = DockStyle.Fill;
                }

                // The primary control is hidden once its last page is gone, uncovering the
                // background images.
                if (this.tc_programas.TabPages.Count == 0) this.tc_programas.Visible = false;
            }
            catch (Exception ex)
            {
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Moves the primary control's selected page to the second control and shows both side by
        /// side.
        /// </summary>
        private void tc_programas_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            // Needs at least two pages, so the primary control is never left empty.
            if (this.tc_programas.TabPages.Count <= 1)
                return;

            XtraTabPage swapPage = this.tc_programas.SelectedTabPage;


            // The page is moved as is, with its hosted control still inside.
            this.tc_programas.TabPages.Remove(swapPage);
            this.tc_programas_second.TabPages.Add(swapPage);

            //redimensiona o tc_principal para o estado inicial
            if (this.tc_programas_second.TabPages.Count > 0)
            {
                this.tc_programas.Dock = DockStyle.Left;
                this.tc_programas.Size = new Size(1000, tc_programas.Size.Height);
                // While in the second control the hosted control is set to Dock None; moving it
                // back restores Fill.
                this.tc_programas_second.SelectedTabPage.Controls[0].Dock = DockStyle.None;
                this.tc_programas_second.Visible = true;
                this.tc_programas_second.BringToFront();
            }
        }

        /// <summary>
        /// Moves the second control's selected page back to the primary control, returning to the
        /// single-pane layout once the second control is empty.
        /// </summary>
        private void tc_programas_second_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            XtraTabPage swapPage = this.tc_programas_second.SelectedTabPage;

            this.tc_programas_second.TabPages.Remove(swapPage);
            // Fill is restored before the page rejoins the primary control.
            swapPage.Controls[0].Dock = DockStyle.Fill;
            this.tc_programas.TabPages.Add(swapPage);

            //redimensiona o formulario para o estado inicial
            if (this.tc_programas_second.TabPages.Count == 0)
            {
                this.tc_programas_second.Visible = false;
                this.tc_programas.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Keeps the status-bar version in step with the selected tab. Built-in pages show the main
        /// window's version and program pages show their cached assembly name and version. It is
        /// wired only to the primary control.
        /// </summary>
        private void tc_programas_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                Type t = this.GetType();
                // The main version is set first, so it stays when the page is built-in or missing.
                this.barStaticItem_versao.Caption = "MenuLab - " + t.Assembly.GetName().Version.ToString();

                // A null page means the last tab was removed.
                if (e.Page == null) return;
                string TabPageSelecionado = e.Page.Text;
                string TabPageSelecionadoID = e.Page.Name;

                // Built-in pages are recognised by their caption and keep the main window's
                // version.
                if (TabPageSelecionado == "Inicio" ||
                    TabPageSelecionado == "Ajuda" ||
                    TabPageSelecionado == "Info" ||
                    TabPageSelecionado == "Release Notes" ||
                    TabPageSelecionado == "Manual de Colheitas") return;

                // A program page whose id was never recorded shows an empty version.
                if (_modulosNomesVersoes.ContainsKey(TabPageSelecionadoID))
                {
                    this.barStaticItem_versao.Caption = _modulosNomesVersoes[TabPageSelecionadoID].ToString();
                }
                else this.barStaticItem_versao.Caption = string.Empty;

            }
            catch (Exception ex)
            {
                string errorMsg = string.Format("Erro em tc_programas_SelectedPageChanged{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(errorMsg, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Periodic check: mail, general notifications, dashboard alerts, then a data-only
        /// dashboard refresh. The timer is stopped first, so a new tick cannot start another round
        /// while this one is still running. It is restarted in finally even after a failure, and
        /// failures are ignored.
        /// </summary>
        private void timerEmail_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping also means the next tick comes a full interval after this round ends.
                timerEmail.Stop();
                VerificaSeExisteEmail();
                NotificacoesGerais();
                NotificacoesDashboard();

                // Makes the following call refresh grid data only.
                updateDashboardTables = true;
                InicializacaoDashboard();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Restarting here keeps the cycle alive whatever happened above.
                timerEmail.Start();
            }
        }

        /// <summary>
        /// Opens the notifications program from the mail alert's button. It follows the same steps
        /// as bItem_ItemClick but with a fixed DLL and class, and it requires the Util_Notificacoes
        /// program in the user's programs. The timer is restarted so the next check comes a full
        /// interval later. Any failure shows a generic error and is logged.
        /// </summary>
        private void alertControlEmail_ButtonClick(object sender, AlertButtonClickEventArgs e)
        {
            try
            {
                #region Local

                // Local installations are offered a download of the notifications DLL when it is
                // missing.
                if (TipoInstalacao == "Local")
                {
                    if (!Directory.Exists(PathProgramas + "Controls/"))
                        Directory.CreateDirectory(PathProgramas + "Controls/");

                    if (!File.Exists(PathProgramas + "Controls/ControlNotificacoes.dll"))
                    {
                        FormPerguntaActualizacao PerguntaActualizacao = new FormPerguntaActualizacao();
                        PerguntaActualizacao._pathServidor = PathServidor;
                        PerguntaActualizacao._chave = Chave;
                        PerguntaActualizacao._programa = "ControlNotificacoes.dll";
                        PerguntaActualizacao.ShowDialog();
                    }
                }

                #endregion

                // Carrega a assembly do programa a abrir
                System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(PathProgramas + @"Controls/ControlNotificacoes.dll");
                // Fixed class name; the notifications control is not taken from the menu rows.
                String ProgramName = "Calsazo.Controls.ControlNotificacoes";

                //Criando o objeto de windows.forms do programa passado por parametro
                Control ctLoadControl = (Control)assembly.CreateInstance(ProgramName);
                ctLoadControl.Dock = DockStyle.Fill;
                ctLoadControl.Disposed += new EventHandler(OnTabDisposed);

                // Atribuir propriedades pelo Reflection
                Type oType = assembly.GetType(ProgramName);

                PropertyInfo prop_id_programa = oType.GetProperty("id_programa");
                PropertyInfo prop_admin = oType.GetProperty("admin");
                PropertyInfo prop_calsazo = oType.GetProperty("calsazo");
                PropertyInfo prop_instancias = oType.GetProperty("num_instancias");

                PropertyInfo prop_tipo_acesso = oType.GetProperty("tipo_acesso");
                PropertyInfo prop_path_serv = oType.GetProperty("path_serv");
                PropertyInfo prop_key = oType.GetProperty("key");
                PropertyInfo prop_login = oType.GetProperty("login");
                PropertyInfo prop_intext = oType.GetProperty("intext");
                PropertyInfo prop_setup_geral = oType.GetProperty("setup_geral");
                PropertyInfo prop_tabelas_utilizador = oType.GetProperty("tabelas_utilizador");
                PropertyInfo prop_empresa = oType.GetProperty("Empresa");
                PropertyInfo prop_empresa_report = oType.GetProperty("EmpresaReport");

                // The same four declared values as in bItem_ItemClick drive the checks below.
                string id_programa = (string)prop_id_programa.GetValue(ctLoadControl, null);
                bool admin = (bool)prop_admin.GetValue(ctLoadControl, null);
                bool calsazo = (bool)prop_calsazo.GetValue(ctLoadControl, null);
                int maxInstancias = (int)prop_instancias.GetValue(ctLoadControl, null);

                // Without the notifications program in the user's list, nothing opens and no
                // message is shown.
                DataRow[] drs = this.DsUtilizadoresLogin.Tables["PROGRAMAS_UTILIZADOR"].Select("PRO_ID = 'Util_Notificacoes'");
                if (drs.Length == 0) return;

                string strPRO_ID = drs[0]["PRO_ID"].ToString().TrimEnd();
                string strPRO_Nome = drs[0]["PRO_NOME"].ToString().TrimEnd();
                string strGRM_ID = drs[0]["GRM_ID"].ToString().TrimEnd();

                DataRow[] dr = this.DsUtilizadoresLogin.Tables["GRUPOSMENU"].Select("GRM_ID = '" + strGRM_ID + "'");
                if (dr.Length == 0) return;

                string strGRM_Nome = dr[0]["GRM_NOME"].ToString().TrimEnd();

                string nomePrograma = strPRO_Nome;
                int instanciasAbertas = 0;
                // Here instances are counted by tab caption in the primary control only, not by
                // page name.
                for (int t = 0; t < tc_programas.Controls.Count; t++)
                {
                    if (tc_programas.Controls[t].Text == nomePrograma)
                    {
                        instanciasAbertas++;
                        if (instanciasAbertas >= maxInstancias)
                        {
                            tc_programas.SelectedTabPageIndex = t;
                            // Restarting the timer postpones the next check by a full interval.
                            timerEmail.Stop();
                            timerEmail.Start();
                            return;
                        }
                    }
                }

                // Same admin-flag rule as for menu programs.
                if (admin && TipoUtilizador != "Admin" && TipoUtilizador != "Mestre" && LoginUtilizador != "Calsazo" && !calsazo)
                {
                    string msg = "O utilizador '" + LoginUtilizador + "' não possui permissões de acesso ao programa" + "\n\n" + "Este programa só pode ser acedido por Administradores";
                    MessageBox.Show(msg, "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (LoginUtilizador != "CalsazoMaster" && LoginUtilizador != "TeltalinMaster" && TipoUtilizador != "Admin")
                {
                    if (!_programas.ContainsKey(id_programa))
                    {
                        string msg = "O utilizador '" + LoginUtilizador + "' não possui permissões de acesso ao programa";
                        MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    prop_tipo_acesso.SetValue(ctLoadControl, _programas[id_programa], null);
                }
                else //Admin e CalsazoMaster têm todas as permissões
                {
                    prop_tipo_acesso.SetValue(ctLoadControl, "iaep", null);
                }

                // Inicializar Variáveis //
                prop_path_serv.SetValue(ctLoadControl, PathServidor, null);
                prop_key.SetValue(ctLoadControl, Chave, null);
                prop_login.SetValue(ctLoadControl, LoginUtilizador, null);
                if (prop_intext != null) prop_intext.SetValue(ctLoadControl, UtilizadorIntExt, null);
                if (prop_setup_geral != null) prop_setup_geral.SetValue(ctLoadControl, _dsSetupGeral, null);
                if (prop_tabelas_utilizador != null) prop_tabelas_utilizador.SetValue(ctLoadControl, _dsUtilizadores, null);
                if (prop_empresa != null) prop_empresa.SetValue(ctLoadControl, Empresa, null);
                if (prop_empresa_report != null) prop_empresa_report.SetValue(ctLoadControl, ObtemEmpresaReport(), null);

                // Built as a normal program page: Name is the program id, so versions and closing
                // work as for menu programs.
                this.tc_programas.SuspendLayout();
                XtraTabPage tabpage = new DevExpress.XtraTab.XtraTabPage();
                tabpage.AutoScroll = true;
                tabpage.Name = strPRO_ID;
                tabpage.Text = nomePrograma;
                tabpage.Image = ResizeImage(Calsazo.Bibliotecas.Menus.Utilitarios, new Size(16, 16));

                if (_modulosNomesVersoes == null) _modulosNomesVersoes = new Hashtable();

                // The version is recorded the first time the notifications program opens.
                if (!_modulosNomesVersoes.ContainsKey(strPRO_ID))
                {
                    //o AssemblyVersion vai buscar para os formularios já referenciados porque o load não devolve as alterações
                    string tempVersao = assembly.GetName().Name + " - " + assembly.GetName().Version?.ToString();
                    _modulosNomesVersoes.Add(strPRO_ID, tempVersao);
                }

                tabpage.Controls.Add(ctLoadControl);
                this.tc_programas.TabPages.Add(tabpage);
                this.tc_programas.SelectedTabPageIndex = tc_programas.TabPages.Count - 1;
                this.tc_programas.ResumeLayout();
                this.tc_programas.Visible = true;

                // Restarting here pushes the next check a full interval away from the moment the
                // user opened the notifications.
                timerEmail.Stop();
                timerEmail.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao abrir notificações!", "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Runs the browser cache-clearing command through cmd.exe without waiting for it; launch
        /// failures are shown and logged.
        /// </summary>
        private void barButtonItem_apagaFicheiros_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string cmd = string.Format("/c RunDll32.exe InetCpl.cpl,ClearMyTracksByProcess 8");
                ProcessStartInfo p = new ProcessStartInfo("cmd.exe");
                p.Arguments = cmd;
                Process ps = Process.Start(p);
            }
            catch (Exception ex)
            {
                string errorMsg = string.Format("Erro em b_limpaFicheirosTemporariosIE_Click{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(errorMsg, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Opens, or selects if already open, the Release Notes page. It needs exactly one 'Versao'
        /// setup row holding an integer and passes the client id, which is null when absent. The
        /// older notes control is wrapped inside the newer one, which is what the page hosts.
        /// </summary>
        private void barButtonItem_releaseNotes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Only one Release Notes page is kept; a second click selects the existing one.
                for (int t = 0; t < this.tc_programas.Controls.Count; t++)
                {
                    if (this.tc_programas.Controls[t].Text == "Release Notes")
                    {
                        this.tc_programas.SelectedTabPageIndex = t;
                        return;
                    }
                }

                // Without exactly one version row the click does nothing.
                DataRow[] drVersao = _dsSetupGeral.Tables["MELNOLIA_SETUP"].Select("EDS_PARAMETRO = 'Versao'");

                if (drVersao.Length != 1)
                    return;

                // A non-numeric version throws, and the error is shown by the catch below.
                int versao = Convert.ToInt32(drVersao[0]["EDS_VALOR"].ToString());

                // FirstOrDefault with ?. yields null when setup has no CLIENTEID row.
                string CLIENTEID = _dsSetupGeral.Tables["MELNOLIA_SETUP"].Select("EDS_PARAMETRO = 'CLIENTEID'").FirstOrDefault()?["EDS_VALOR"].ToString().Trim();

                XtraTabPage tabpage = new DevExpress.XtraTab.XtraTabPage();
                tabpage.AutoScroll = true;
                tabpage.Text = "Release Notes";

                // The older control is fully initialised before being handed to the wrapper.
                ReleaseNotesUC ucReleaseNotesAntigas = new ReleaseNotesUC();
                ucReleaseNotesAntigas.Versao = versao;
                ucReleaseNotesAntigas.HelpUser = _helpUser;
                ucReleaseNotesAntigas.HelpPass = _helpPass;
                ucReleaseNotesAntigas.Chave = Chave;
                ucReleaseNotesAntigas.ServicosInicializados = _servicosInicializados;
                ucReleaseNotesAntigas.ServLogTrace = _servLogTrace;
                ucReleaseNotesAntigas.InicializaReleaseNotes();
                ucReleaseNotesAntigas.Dock = DockStyle.Fill;

                // The wrapper receives the version as text and the client id.
                UserControlReleaseNotes ucReleaseNotes = new UserControlReleaseNotes(ucReleaseNotesAntigas, versao.ToString(), CLIENTEID);
                ucReleaseNotes.Dock = DockStyle.Fill;
                // Disposing the wrapper removes its page through OnTabDisposed.
                ucReleaseNotes.Disposed += new EventHandler(OnTabDisposed);

                tabpage.Controls.Add(ucReleaseNotes);

                this.tc_programas.TabPages.Add(tabpage);
                this.tc_programas.SelectedTabPageIndex = tc_programas.TabPages.Count - 1;
                this.tc_programas.ResumeLayout();
                this.tc_programas.Visible = true;
            }
            catch (Exception ex)
            {
                string errorMsg = string.Format("Erro em b_releaseNotes_Click{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(errorMsg, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Opens, or selects if already open, the Info page. It is given the IP lists, key,
        /// installation type, server path and programs path.
        /// </summary>
        private void barButtonItem_informacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                for (int t = 0; t < this.tc_programas.Controls.Count; t++)
                {
                    if (this.tc_programas.Controls[t].Text == "Info")
                    {
                        this.tc_programas.SelectedTabPageIndex = t;
                        return;
                    }
                }

                XtraTabPage tabpage = new DevExpress.XtraTab.XtraTabPage();
                tabpage.AutoScroll = true;
                tabpage.Text = "Info";

                // IP data comes from the lists filled by InicializacaoStatusBar.
                InformacoesUC c = new InformacoesUC();
                c.IPExterno = _ipExterno;
                c.ListaIPV4Locais = _listaIPLocal;
                c.ListaIPV6Locais = _listaIPLocalV6;
                c.Chave = Chave;
                c.ServicosInicializados = _servicosInicializados;
                c.ServLogTrace = _servLogTrace;
                c.TipoInstalacao = TipoInstalacao;
                c.PathServidor = PathServidor;

                // A local installation shows PathProgramas; other installation types show a fixed
                // folder.
                if (TipoInstalacao == "Local")
                    c.PathProgramas = PathProgramas;
                else
                    c.PathProgramas = "c:\\Melnolia\\";

                c.Dock = DockStyle.Fill;
                c.Disposed += new EventHandler(OnTabDisposed);

                tabpage.Controls.Add(c);

                this.tc_programas.TabPages.Add(tabpage);
                this.tc_programas.SelectedTabPageIndex = tc_programas.TabPages.Count - 1;
                this.tc_programas.ResumeLayout();
                this.tc_programas.Visible = true;
            }
            catch (Exception ex)
            {
                string errorMsg = string.Format("Erro em b_informacoes_Click{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(errorMsg, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Opens, or selects if already open, the Ajuda page. It first runs the same cache-clearing
        /// command as the status-bar button, ignoring its failures, then hosts the help control.
        /// </summary>
        private void barButtonItem_ajuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                for (int t = 0; t < this.tc_programas.Controls.Count; t++)
                {
                    if (this.tc_programas.Controls[t].Text == "Ajuda")
                    {
                        this.tc_programas.SelectedTabPageIndex = t;
                        return;
                    }
                }

                // The cache is cleared before the help page loads; failures here do not stop the
                // page from opening.
                try
                {
                    string cmd = string.Format("/c RunDll32.exe InetCpl.cpl,ClearMyTracksByProcess 8");
                    ProcessStartInfo p = new ProcessStartInfo("cmd.exe");
                    p.Arguments = cmd;
                    Process ps = Process.Start(p);
                }
                catch (Exception) { }

                XtraTabPage tabpage = new DevExpress.XtraTab.XtraTabPage();
                tabpage.AutoScroll = true;
                tabpage.Text = "Ajuda";

                // The help control receives the help credentials and the key.
                AjudaUC c = new AjudaUC();
                c.HelpUser = _helpUser;
                c.HelpPass = _helpPass;
                c.Chave = Chave;
                c.ServicosInicializados = _servicosInicializados;
                c.ServLogTrace = _servLogTrace;
                c.Dock = DockStyle.Fill;
                c.Disposed += new EventHandler(OnTabDisposed);

                tabpage.Controls.Add(c);

                this.tc_programas.TabPages.Add(tabpage);
                this.tc_programas.SelectedTabPageIndex = tc_programas.TabPages.Count - 1;
                this.tc_programas.ResumeLayout();
                this.tc_programas.Visible = true;
            }
            catch (Exception ex)
            {
                string errorMsg = string.Format("Erro em b_ajuda_Click{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(errorMsg, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Opens, or selects if already open, the collections manual. It is shown in an embedded
        /// browser tab. When the address ends in "pdf" or "PDF" and no PDF reader is registered,
        /// the user may open it outside the application instead.
        /// </summary>
        private void barButtonItem_manual_colheitas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                for (int t = 0; t < this.tc_programas.Controls.Count; t++)
                {
                    if (this.tc_programas.Controls[t].Text == "Manual de Colheitas")
                    {
                        this.tc_programas.SelectedTabPageIndex = t;
                        return;
                    }
                }

                // No address means there is nothing to open.
                if (_enderecoManualColheitas == string.Empty)
                {
                    MessageBox.Show("Endereço não definido.", "MelnoliaLab", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //Verificar a existência do Reader
                string[] versoes = null;
                // The reader check only looks for registry keys; the version array passed in is
                // not filled.
                bool checkForReader = CheckForAdobeReader(ref versoes);

                //Se não tem reader então tem que ir pelo browser em modo de visualização ou download
                string ext = _enderecoManualColheitas.Split('.')[_enderecoManualColheitas.Split('.').Length - 1];
                // The extension is the text after the last '.', so "manual.PDF" gives "PDF" and
                // "manual.Pdf" gives "Pdf", which is not matched. Answering Yes starts the address
                // with its default handler.
                if (!checkForReader && (ext == "pdf" || ext == "PDF"))
                {
                    DialogResult resposta = MessageBox.Show("Necessita instalação do componente Adobe Reader. Deseja abrir no browser?", "Manual de Colheitas", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (resposta == DialogResult.Yes)
                        System.Diagnostics.Process.Start(_enderecoManualColheitas);
                    return;
                }

                // Manual page identified by caption, like the other built-in pages.
                XtraTabPage tabpage = new DevExpress.XtraTab.XtraTabPage();
                tabpage.AutoScroll = true;
                tabpage.Text = "Manual de Colheitas";

                int width = Convert.ToInt32(tabpage.Size.Width / 1.5);

                // The browser fills the tab, so the width and height set before docking do not
                // last.
                WebBrowser wb = new WebBrowser();
                wb.Width = width;
                wb.Height = tabpage.Size.Height;
                wb.Dock = DockStyle.Fill;
                wb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // Navigation starts now; the page is added to the tab control afterwards.
                wb.Navigate(_enderecoManualColheitas);

                tabpage.Controls.Add(wb);

                this.tc_programas.TabPages.Add(tabpage);
                this.tc_programas.SelectedTabPageIndex = tc_programas.TabPages.Count - 1;
                this.tc_programas.ResumeLayout();
                this.tc_programas.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro em b_manual_colheitas_Click", "MelnoliaLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Switches the session to the company chosen in the selector. Unless the client id is one
        /// specific value, it releases the user's lots, then obtains a new key plus the new
        /// company's menu tables. It then refreshes the API tokens with the encrypted company name,
        /// closes every program, and reloads setup, permissions, title and menu. Any failure is
        /// shown and logged, and the steps already done remain in effect.
        /// </summary>
        private void barEditItem_empresa_EditValueChanged(object sender, EventArgs e)
        {
            string strLog = string.Empty;

            try
            {
                // Assignments made during Load or Login only clear the tabs.
                if (this._loadingMenuLab)
                {
                    FechaProgramasTabControl();
                    return;
                }

                strLog = "1";
                // Multi-database mode is the default; only one client id switches it off.
                bool UsaMultiBD = true;

                // Under that client id the lot release step is skipped.
                DataRow[] drClienteId = this._dsSetupGeral.Tables["MELNOLIA_SETUP"].Select("EDS_PARAMETRO = 'CLIENTEID'");
                if (drClienteId != null && drClienteId.Length > 0)
                {
                    string strClienteId = drClienteId[0]["EDS_VALOR"].ToString().Trim();
                    if (strClienteId == "SELVONIA") UsaMultiBD = false;
                }

                strLog = "2";
                string strResultado = string.Empty;

                // Lots held by this user are released before the key changes.
                if (UsaMultiBD)
                {
                    strResultado = this._servFacturacao.LibertaLotesUser(this.Chave, "MenuLab", this.LoginUtilizador);
                }

                strLog = "3";
                // The timing collection is filled only when _debugTimeProcessor is on.
                TimeProcessorCollection tpc = new TimeProcessorCollection();

                UnicodeEncoding enc = new UnicodeEncoding();
                var inicioPasso = DateTime.Now;

                strLog = "4";
                string ChaveNova = string.Empty;
                DataSet dsNovaEmpresa = null;
                // Gets the new key and the new company's menu and program tables. A non-empty
                // result is an error message, and nothing has changed yet at that point.
                strResultado = this._servUtil.BuscaFraseOutraEmpresaMaisProgramasUtilizador(this.Chave,
                                                                                            "MenuLab",
                                                                                            this.barEditItem_empresa.EditValue.ToString().Trim(),
                                                                                            out ChaveNova,
                                                                                            out dsNovaEmpresa);
                // Returning here keeps the old key, company and menu.
                if (strResultado != string.Empty)
                {
                    MessageBox.Show("Erro ao seleccionar Empresa" + "\n\n" + strResultado, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Debug timing records duration and XML size of the reply.
                if (this._debugTimeProcessor)
                {
                    tpc.Add(new TimeProcessor("WS.BuscaFraseOutraEmpresaMaisProgramasUtilizador", DateTime.Now.Subtract(inicioPasso), enc.GetByteCount(dsNovaEmpresa.GetXml())));
                    inicioPasso = DateTime.Now;
                }

                strLog = "5";
                //Guardar nova chave
                this.Chave = ChaveNova;
                // Key and company are replaced before the tables, so every later call runs under
                // the new company.
                this.Empresa = this.barEditItem_empresa.EditValue.ToString().Trim();

                //passa a guardar o menu da nova empresa
                if (this.DsUtilizadoresLogin.Tables.Contains("GRUPOSMENU"))
                {
                    // The menu tables are replaced only when they already exist in the login
                    // dataset.
                    this.DsUtilizadoresLogin.Tables.Remove("GRUPOSMENU");
                    this.DsUtilizadoresLogin.Tables.Add(dsNovaEmpresa.Tables["GRUPOSMENU"].Copy());
                }

                //passa a guardar todos os programas da nova empresa
                if (this.DsUtilizadoresLogin.Tables.Contains("PROGRAMAS_UTILIZADOR"))
                {
                    // Program rows must match the new company for AbrePrograma and bItem_ItemClick
                    // lookups.
                    this.DsUtilizadoresLogin.Tables.Remove("PROGRAMAS_UTILIZADOR");
                    this.DsUtilizadoresLogin.Tables.Add(dsNovaEmpresa.Tables["PROGRAMAS_UTILIZADOR"].Copy());
                }

                if (this._debugTimeProcessor)
                {
                    tpc.Add(new TimeProcessor("Local Process", DateTime.Now.Subtract(inicioPasso), 0));
                    inicioPasso = DateTime.Now;
                }

                strLog = "5A";
                // The company name is encrypted before being sent as the key of the token refresh.
                var encriptor = new CalsazoEncryptor();
                var empresaEncriptada = encriptor.Encrypt(this.Empresa);

                // An empty result means the refresh failed. The switch stops here with the new key
                // and tables already in place but the old tabs and menu still shown.
                string resultadoNetCore = RefreshAuthenticationNetCore(TokenManager.RefreshToken, empresaEncriptada);
                if (string.IsNullOrWhiteSpace(resultadoNetCore))
                {
                    XtraMessageBox.Show("Erro ao autenticar em nova empresa!", "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The body is split on line breaks. The first two parts become the new tokens, and
                // a missing part becomes null.
                string[] values = resultadoNetCore.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                // Tokens are stored before any later step uses them.
                TokenManager.SetTokens(values.ElementAtOrDefault(0), values.ElementAtOrDefault(1));

                strLog = "6";
                // Open programs hold the previous key, so they are closed.
                FechaProgramasTabControl();
                if (this._debugTimeProcessor)
                {
                    tpc.Add(new TimeProcessor("FechaProgramasTabControl", DateTime.Now.Subtract(inicioPasso), 0));
                    inicioPasso = DateTime.Now;
                }

                strLog = "7";
                if (this._debugTimeProcessor)
                {
                    tpc.Add(new TimeProcessor("FechaMenusProgramas", DateTime.Now.Subtract(inicioPasso), 0));
                    inicioPasso = DateTime.Now;
                }

                strLog = "8";
                // Setup is read for the new key, which also updates the language, translations and
                // help links.
                ObtemSetupGeral();
                if (this._debugTimeProcessor)
                {
                    tpc.Add(new TimeProcessor("ObtemSetupGeral", DateTime.Now.Subtract(inicioPasso), enc.GetByteCount(this._dsSetupGeral.GetXml())));
                    inicioPasso = DateTime.Now;
                }

                strLog = "9";
                // Permissions and favourites for the new company, needed before the menu rebuild.
                ObtemUtilizador();
                if (this._debugTimeProcessor)
                {
                    tpc.Add(new TimeProcessor("ObtemUtilizador", DateTime.Now.Subtract(inicioPasso), enc.GetByteCount(this._dsUtilizadores.GetXml())));
                    inicioPasso = DateTime.Now;
                }

                strLog = "10";
                // The title follows the new company's laboratory name.
                AfectaTituloDeProgramaELaboratorio();
                if (this._debugTimeProcessor)
                {
                    tpc.Add(new TimeProcessor("AfectaTituloDeProgramaELaboratorio", DateTime.Now.Subtract(inicioPasso), 0));
                    inicioPasso = DateTime.Now;
                }

                strLog = "11";

                //programas
                InicializacaoMenuProgramas();
                // Timing for the menu rebuild, recorded only in debug mode.
                if (this._debugTimeProcessor)
                {
                    tpc.Add(new TimeProcessor("InicializacaoMenuProgramas", DateTime.Now.Subtract(inicioPasso), 0));
                    inicioPasso = DateTime.Now;
                }

                strLog = "12";

                // In debug mode the collected timings are shown at the end.
                if (this._debugTimeProcessor) MessageBox.Show(tpc.ToString());

                strLog = "13";
                // The manual address and button follow the new company's setup. When the new setup
                // has no row, the previous address is kept.
                DataRow[] drManualColheitas = this._dsSetupGeral.Tables["MELNOLIA_SETUP"].Select("EDS_PARAMETRO = 'ENDERECO_MANUAL_COLHEITAS'");
                if (drManualColheitas != null)
                    if (drManualColheitas.Length > 0)
                    {
                        this._enderecoManualColheitas = drManualColheitas[0]["EDS_VALOR"].ToString().Trim();
                    }
                barButtonItem_manual_colheitas.Enabled = false;
                if (this._enderecoManualColheitas != string.Empty) barButtonItem_manual_colheitas.Enabled = true;

               
            }
            catch (Exception ex)
            {
                string errorMsg = string.Format("Erro em cb_empresa_SelectedIndexChanged ({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                MessageBox.Show(errorMsg, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Supplies ribbon tooltips. Hovering a page header shows the page's Name, which holds the
        /// group caption. Hovering an item sets empty text with the item link as the tooltip
        /// object. Other controls are left alone.
        /// </summary>
        private void defaultToolTipController_DefaultController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            RibbonControl ribbonCtrlLocal = e.SelectedControl as RibbonControl;

            if (ribbonCtrlLocal == null)
                return;

            // Hit testing uses the mouse position relative to the ribbon.
            RibbonHitInfo hit = ribbonCtrlLocal.CalcHitInfo(e.ControlMousePosition);

            // Ribbon pages here are named with their caption, so the tooltip shows the group name.
            if (hit.InPage)
            {
                RibbonPage pagina = hit.Page;
                e.Info = new DevExpress.Utils.ToolTipControlInfo();
                e.Info.Text = pagina.Name;
                e.SelectedObject = pagina;
                e.Info.Object = pagina;
            }
            else if (hit.InItem)
            {
                // Items get an empty-text tooltip bound to their link.
                BarItemLink menus = hit.Item;
                e.Info = new DevExpress.Utils.ToolTipControlInfo();
                e.Info.Text = string.Empty;
                e.SelectedObject = menus;
                e.Info.Object = menus;
            }
        }

        /// <summary>
        /// Only hides the panel; the dashboard button shows it again.
        /// </summary>
        private void sB_MinimizarDashboard_Click(object sender, EventArgs e)
        {
            this.panelControl_Dashboard.Visible = false;
        }

        /// <summary>
        /// Opens the dashboard settings dialog with the current settings tables. On OK it keeps the
        /// dialog's copies, saves the panel settings and the query settings through the service,
        /// then rebuilds the dashboard. A "Sair" reply from either save stops before the rebuild.
        /// Errors are shown and logged.
        /// </summary>
        private void sB_SettingsDashboard_Click(object sender, EventArgs e)
        {
            string strLog = string.Empty;
            try
            {
                strLog = "1";

                // The dialog receives the cached tables, whose query names are in display form.
                FormSettingsDashboard _frmSettingsDashboard = new FormSettingsDashboard(LoginUtilizador, _dtUtPesquisasDashboardSettings, _dtUtilizadorDashboardSettings);
                // Both update flags are cleared before the dialog opens, so the rebuild below
                // redoes only what the dialog changed.
                this.updatePesquisasSettingsDashboard = false;
                this.updateSettingsDashboard = false;
                strLog = "2";
                if (_frmSettingsDashboard.ShowDialog() == DialogResult.OK)
                {
                    strLog = "2.1";
                    // GetChanges returns null when nothing changed, so the matching flag stays
                    // false.
                    DataTable alteracoesDashboard = _frmSettingsDashboard._dtUtilizadorDashboardSettings?.GetChanges();
                    if (alteracoesDashboard != null) this.updateSettingsDashboard = true;

                    DataTable alteracoesPesquisas = _frmSettingsDashboard._dtUtPesquisasDashboardSettings.GetChanges();
                    if (alteracoesPesquisas != null) this.updatePesquisasSettingsDashboard = true;

                    // Copies are kept, so the dialog's tables are not shared with the window after
                    // it closes.
                    _dtUtilizadorDashboardSettings = _frmSettingsDashboard._dtUtilizadorDashboardSettings?.Copy();
                    _dtUtPesquisasDashboardSettings = _frmSettingsDashboard._dtUtPesquisasDashboardSettings.Copy();

                    //Settings dashboard
                    Int16 udsDock = 0;
                    // The start state counts as open when the first settings row holds "1" or
                    // "True".
                    bool udsStartState = false;

                    strLog = "2.2";
                    // Panel settings are saved only when the dialog returned a panel settings
                    // table.
                    if (_dtUtilizadorDashboardSettings != null)
                    {
                        udsDock = Convert.ToInt16(_dtUtilizadorDashboardSettings.Rows[0]["UDS_DOCK"].ToString());
                        udsStartState = _dtUtilizadorDashboardSettings.Rows[0]["UDS_START_STATE"].ToString() == "1" || _dtUtilizadorDashboardSettings.Rows[0]["UDS_START_STATE"].ToString() == "True" ? true : false;

                        strLog = "2.3";
                        // A "Sair" reply stops the method before the query settings are saved.
                        string resultadoDashboard = this._servUtil.GravaUtilizadorDashboardSettings(this.Chave, "Menulab", this.LoginUtilizador, udsDock, udsStartState);
                        if (resultadoDashboard == "Sair") return;
                    }

                    strLog = "2.3";
                    // Names go back to stored form before saving: "Amostras Urgentes" becomes
                    // "e_pesquisasDashboard_Amostras_Urgentes".
                    DataTable dtTemp = _dtUtPesquisasDashboardSettings.Copy();
                    foreach (DataRow row in dtTemp.Rows)
                    {
                        string name = row["UDA_SP_NOME"].ToString();
                        name = "e_pesquisasDashboard_" + name.Replace(" ", "_");

                        row["UDA_SP_NOME"] = name;
                    }

                    strLog = "2.4";
                    // The cached table keeps display names; only this copy carries the stored
                    // names sent to the service.
                    string resultadoPesquisas = this._servUtil.GravaUtilizadorPesquisasDashboardSettings(this.Chave, "Menulab", dtTemp);
                    if (resultadoPesquisas == "Sair") return;

                    // The rebuild follows the update flags set above.
                    InicializacaoDashboard();
                    _frmSettingsDashboard.Close();
                }
            }
            catch (Exception ex)
            {
                string errorMsg = string.Format("Erro em sB_SettingsDashboard_Click ({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                MessageBox.Show(errorMsg, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Shows or hides the dashboard panel, but only once a dashboard exists. The tab controls
        /// are then brought forward so they dock after the panel.
        /// </summary>
        private void barButtonItem_dashboard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (hasDashboard)
            {
                // Toggles the panel without changing the saved start state.
                this.panelControl_Dashboard.Visible = !this.panelControl_Dashboard.Visible;

                // Same z-order handling as in InicializacaoDashboard.
                if (this.tc_programas.Visible)
                    this.tc_programas.BringToFront();

                if (this.tc_programas.Visible && this.tc_programas_second.Visible)
                {
                    this.tc_programas.BringToFront();
                    this.tc_programas_second.BringToFront();
                }
            }
        }

        /// <summary>
        /// Starts the Windows calculator unless a process named "Calculator" is already running.
        /// </summary>
        private void barButtonItem_edeiacall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string strLog = string.Empty;
            try
            {
                // Only a process with exactly this name is detected.
                Process[] pname = Process.GetProcessesByName("Calculator");
                if (pname.Length == 0)
                {
                    Process.Start("calc.exe");
                }
            }
            catch (Exception ex)
            {
                string errorMsg = string.Format("Erro em barButtonItem_edeiacall_ItemClick ({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                MessageBox.Show(errorMsg, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Starts a remote-assistance tool. A remote-desktop executable in the application folder
        /// is preferred, otherwise the Windows Quick Assist executable is used, and a message is
        /// shown when neither exists.
        /// </summary>
        private void barButtonItem_quickassist_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string strLog = string.Empty;

            try
            {
                // The executable is expected beside the application itself.
                string anyDeskFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AnyDesk.exe");

                if (File.Exists(anyDeskFile))
                    Process.Start(anyDeskFile);
                else
                {
                    strLog = "1";
                    // The Windows folder is taken as the parent of the System folder:
                    // C:\Windows\System32 gives C:\Windows, then "system32\quickassist.exe" is
                    // appended.
                    string winRoot = Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.System)).ToString();
                    string caminhoQuickAssist = winRoot + "\\system32\\quickassist.exe";

                    strLog = "2";
                    bool existeQuickAssist = File.Exists(caminhoQuickAssist);

                    strLog = "3";
                    // When the Windows tool is also absent, a plain message is shown.
                    if (existeQuickAssist)
                        Process.Start(caminhoQuickAssist);
                    else
                        MessageBox.Show("Quick Assist não existe");
                }
            }
            catch (Exception ex)
            {
                string errorMsg = string.Format("Erro em barButtonItem_quickassist_ItemClick ({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                MessageBox.Show(errorMsg, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }
        }

        /// <summary>
        /// Presses the pin button as each general notification appears, so the alert stays on
        /// screen until the user closes it.
        /// </summary>
        private void alertControlNotificacoes_FormLoad(object sender, AlertFormLoadEventArgs e)
        {
            e.Buttons.PinButton.SetDown(true);
        }

        /// <summary>
        /// When a general notification alert closes, it marks that notification on the server using
        /// the id stored in the alert tag. A tag that is not a number throws, and the error is
        /// shown and logged.
        /// </summary>
        private void alertControlNotificacoes_FormClosing(object sender, AlertFormClosingEventArgs e)
        {
            string strLog = string.Empty;
            try
            {
                strLog = "1";

                // The tag is the NOTIFICACAOID set by NotificacoesGerais.
                long tag = Convert.ToInt64(e.AlertForm.AlertInfo.Tag);

                strLog = "2";
                // The fixed program id and the values 0 and true identify which field is updated
                // for this notification.
                this._servUtil.ActualizaCampoNotificacoes(this.Chave, "Util_Notificacoes", tag, 0, true);
            }
            catch (Exception ex)
            {
                string errorMsg = string.Format("Erro em alertControlNotificacoes_FormClosing ({0}){1}{2}", strLog, Environment.NewLine, ex.Message);
                MessageBox.Show(errorMsg, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
            }

        }

        /// <summary>
        /// Help-link handler: starts the link's Tag, the part after ';' in its MENULAB_LINK value.
        /// A blank or missing target does nothing.
        /// </summary>
        private void Item_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace( e.Item.Tag?.ToString()))
                Process.Start(e.Item.Tag.ToString());
        }
        #endregion

        /// <summary>
        /// Reports a PDF reader as installed when HKLM\Software holds the reader vendor's key or,
        /// failing that, HKLM\Software\Policies does. Only the key's presence is checked, not any
        /// version, and versoes is left untouched. A failure during the lookup shows an error, logs
        /// it and counts as no reader.
        /// </summary>
        private bool CheckForAdobeReader(ref string[] versoes)
        {
            try
            {

                // primeiro verificar se existe a pasta Adobe nos diretorios locais
                var RegAdobe = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software").OpenSubKey("Adobe");
                // Registry key names are case-insensitive, so the upper-case lookup reaches the
                // same key.
                if (RegAdobe == null)
                    RegAdobe = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Adobe");
                // The policies branch is tried only when the plain key was not found.
                if (RegAdobe == null)
                {
                    // se for nulo tentar via os diretorios dos Software -> Policies -> Adobe
                    var RegAdobePolicies = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software").OpenSubKey("Policies").OpenSubKey("Adobe");
                    if (RegAdobePolicies == null)
                        RegAdobePolicies = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Policies").OpenSubKey("Adobe");
                    if (RegAdobePolicies == null)
                        return false;
                    else
                        // a pasta Adobe existe logo o Adobe Reader está instalado
                        return true;
                }
                else
                    // a pasta Adobe existe logo o Adobe Reader está instalado
                    return true;
            }

            catch (Exception ex)
            {
                MessageBox.Show("Erro em CheckForAdobeReader", "MelnoliaLab", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                if (_servicosInicializados) LogErro(ex, string.Empty);
                return false;
            }
        }

        #region Properties
        /// <summary>
        /// Session state. The caller sets it before Load, and Login and the company switch rewrite
        /// it. It holds the login tables (GRUPOSMENU, PROGRAMAS_UTILIZADOR, M_EMP_EMPRESAS) and the
        /// session key passed to the services. It also holds the server and programs paths, both
        /// used as prefixes and so ending with a separator, plus the installation type, where
        /// "Local" enables downloads and local paths, and the user's identity and company.
        /// </summary>
        public DataSet DsUtilizadoresLogin { get; set; }
        public string Chave { get; set; }
        public string PathServidor { get; set; }
        public string PathProgramas { get; set; }
        public bool Actualizacoes { get; set; }
        public string TipoInstalacao { get; set; }
        public string NomeUtilizador { get; set; }
        public string LoginUtilizador { get; set; }
        public string TipoUtilizador { get; set; }
        public string UtilizadorIntExt { get; set; }
        public bool Logout { get; set; }
        public string Empresa { get; set; }

        #endregion


    }
}
