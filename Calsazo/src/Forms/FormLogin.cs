/*
 * Runs a borderless login dialog that checks a user name and password against remote SOAP user
 * services rooted at PathServ. On success it exposes the user's key, name, type, company and
 * program dataset through public properties, and shows an updates control in the bottom panel.
 * Login_Load builds both service proxies, fills the recent-user list from login.dat, asks the
 * server for the login mode and starts a background worker that reports this machine's data. The
 * OK image and the Enter key stay disabled until that report returns "ON". b_OK_Click may pass
 * through Active Directory, an HTTP authentication service, a second-factor dialog and a forced
 * password change, and _contador makes the third counted failure cancel the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using BCrypt.Net;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using SelreDor;
using Calsazo.Melnolia.servUtilitarios;
using Calsazo.Melnolia.servUtilizadores;
using Calsazo.Melnolia.Components;
using Calsazo.Melnolia.Forms;
using Calsazo.Melnolia.Properties;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Services.Protocols;
using System.Net;
using static Calsazo.Melnolia.Components.MenuLabEnums;

namespace Calsazo.Forms
{
	/// <summary>
	/// Summary description for Login.
	/// </summary>
	public class FormLogin : XtraForm
	{

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer container; Dispose releases every component registered in it, such as
		/// dxErrorProvider.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Hidden at design time; only Shift+F5 in ProcessCmdKey reveals it, and when checked the
		/// login code shows detailed errors and dumps the user dataset to disk.
		/// </summary>
		private System.Windows.Forms.CheckBox cb_debug;
		private System.Windows.Forms.PictureBox pb_imagemUtilizador;
		private System.Windows.Forms.PictureBox pb_imagemChave;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pb_OK;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
		/// <summary>
		/// Clicking it opens the connection-test dialog, which can replace PathServ and repoint
		/// both service proxies.
		/// </summary>
		private DevExpress.XtraEditors.PictureEdit pb_teste_ligacao;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_utilizador;
		/// <summary>
		/// Hidden until a successful login, when it receives the FormActualizacoes control.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl panelControl;
		private DevExpress.XtraEditors.TextEdit tb_password;
		private System.Windows.Forms.Button b_Sair;
		/// <summary>
		/// Confirmation box for a new password; hidden until pb_imagemChave_Click toggles it
		/// together with tb_nova_passw.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit tb_conf_passw;
		private DevExpress.XtraEditors.TextEdit tb_nova_passw;
		/// <summary>
		/// Reads or collects machine data off the UI thread and reports it to the user service; its
		/// success is what enables pb_OK.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorkerDadosComputador;
		private System.Windows.Forms.PictureBox pictureBox_pass;
		private DevExpress.XtraEditors.LabelControl l_left;
		private DevExpress.XtraEditors.LabelControl l_right;
		private DevExpress.XtraEditors.LabelControl l_top;
		private DevExpress.XtraEditors.LabelControl l_bot;
		private DevExpress.XtraEditors.PictureEdit pic_folder;

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release its own handles.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout: BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the
		/// property setting so controls lay out once. It wires pb_OK to b_OK_Click, Load to
		/// Login_Load and MouseDown to the drag handler, because the form has no border or title
		/// bar.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
			this.tb_password = new DevExpress.XtraEditors.TextEdit();
			this.b_Sair = new System.Windows.Forms.Button();
			this.cb_debug = new System.Windows.Forms.CheckBox();
			this.tb_conf_passw = new DevExpress.XtraEditors.TextEdit();
			this.tb_nova_passw = new DevExpress.XtraEditors.TextEdit();
			this.pb_imagemUtilizador = new System.Windows.Forms.PictureBox();
			this.pb_imagemChave = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pb_OK = new System.Windows.Forms.PictureBox();
			this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.pb_teste_ligacao = new DevExpress.XtraEditors.PictureEdit();
			this.comboBoxEdit_utilizador = new DevExpress.XtraEditors.ComboBoxEdit();
			this.panelControl = new DevExpress.XtraEditors.PanelControl();
			this.backgroundWorkerDadosComputador = new System.ComponentModel.BackgroundWorker();
			this.pictureBox_pass = new System.Windows.Forms.PictureBox();
			this.l_top = new DevExpress.XtraEditors.LabelControl();
			this.l_bot = new DevExpress.XtraEditors.LabelControl();
			this.l_right = new DevExpress.XtraEditors.LabelControl();
			this.l_left = new DevExpress.XtraEditors.LabelControl();
			this.pic_folder = new DevExpress.XtraEditors.PictureEdit();
			((System.ComponentModel.ISupportInitialize)(this.tb_password.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_conf_passw.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_nova_passw.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_imagemUtilizador)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_imagemChave)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_OK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_teste_ligacao.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_utilizador.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_pass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_folder.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tb_password
			// 
			this.dxErrorProvider.SetIconAlignment(this.tb_password, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.tb_password.Location = new System.Drawing.Point(277, 294);
			this.tb_password.Name = "tb_password";
			this.tb_password.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_password.Properties.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			this.tb_password.Properties.Appearance.Options.UseFont = true;
			this.tb_password.Properties.Appearance.Options.UseForeColor = true;
			this.tb_password.Properties.Appearance.Options.UseTextOptions = true;
			this.tb_password.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.tb_password.Properties.AutoHeight = false;
			this.tb_password.Properties.MaxLength = 500;
			this.tb_password.Properties.UseSystemPasswordChar = true;
			this.tb_password.Size = new System.Drawing.Size(150, 32);
			this.tb_password.TabIndex = 2;
			// 
			// b_Sair
			// 
			this.b_Sair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.b_Sair.BackColor = System.Drawing.Color.White;
			this.b_Sair.Cursor = System.Windows.Forms.Cursors.Hand;
			this.b_Sair.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.b_Sair.FlatAppearance.BorderSize = 0;
			this.b_Sair.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.b_Sair.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.b_Sair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.b_Sair.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.b_Sair.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.b_Sair.Location = new System.Drawing.Point(469, 9);
			this.b_Sair.Name = "b_Sair";
			this.b_Sair.Size = new System.Drawing.Size(22, 25);
			this.b_Sair.TabIndex = 5;
			this.b_Sair.Text = "X";
			this.b_Sair.UseVisualStyleBackColor = false;
			this.b_Sair.Click += new System.EventHandler(this.b_Sair_Click);
			// 
			// cb_debug
			// 
			this.cb_debug.AutoSize = true;
			this.cb_debug.BackColor = System.Drawing.Color.White;
			this.cb_debug.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cb_debug.Location = new System.Drawing.Point(12, 47);
			this.cb_debug.Name = "cb_debug";
			this.cb_debug.Size = new System.Drawing.Size(54, 17);
			this.cb_debug.TabIndex = 9;
			this.cb_debug.Text = "Debug";
			this.cb_debug.UseVisualStyleBackColor = false;
			this.cb_debug.Visible = false;
			// 
			// tb_conf_passw
			// 
			this.dxErrorProvider.SetIconAlignment(this.tb_conf_passw, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.tb_conf_passw.Location = new System.Drawing.Point(277, 356);
			this.tb_conf_passw.Name = "tb_conf_passw";
			this.tb_conf_passw.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_conf_passw.Properties.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			this.tb_conf_passw.Properties.Appearance.Options.UseFont = true;
			this.tb_conf_passw.Properties.Appearance.Options.UseForeColor = true;
			this.tb_conf_passw.Properties.Appearance.Options.UseTextOptions = true;
			this.tb_conf_passw.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.tb_conf_passw.Properties.AutoHeight = false;
			this.tb_conf_passw.Properties.MaxLength = 500;
			this.tb_conf_passw.Properties.UseSystemPasswordChar = true;
			this.tb_conf_passw.Size = new System.Drawing.Size(150, 32);
			this.tb_conf_passw.TabIndex = 10;
			this.tb_conf_passw.Visible = false;
			// 
			// tb_nova_passw
			// 
			this.dxErrorProvider.SetIconAlignment(this.tb_nova_passw, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.tb_nova_passw.Location = new System.Drawing.Point(277, 325);
			this.tb_nova_passw.Name = "tb_nova_passw";
			this.tb_nova_passw.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_nova_passw.Properties.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			this.tb_nova_passw.Properties.Appearance.Options.UseFont = true;
			this.tb_nova_passw.Properties.Appearance.Options.UseForeColor = true;
			this.tb_nova_passw.Properties.Appearance.Options.UseTextOptions = true;
			this.tb_nova_passw.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.tb_nova_passw.Properties.AutoHeight = false;
			this.tb_nova_passw.Properties.MaxLength = 500;
			this.tb_nova_passw.Properties.UseSystemPasswordChar = true;
			this.tb_nova_passw.Size = new System.Drawing.Size(150, 32);
			this.tb_nova_passw.TabIndex = 8;
			this.tb_nova_passw.Visible = false;
			// 
			// pb_imagemUtilizador
			// 
			this.pb_imagemUtilizador.BackColor = System.Drawing.Color.White;
			this.pb_imagemUtilizador.BackgroundImage = global::Calsazo.Melnolia.Properties.Resources.User_Login;
			this.pb_imagemUtilizador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pb_imagemUtilizador.Location = new System.Drawing.Point(25, 294);
			this.pb_imagemUtilizador.Name = "pb_imagemUtilizador";
			this.pb_imagemUtilizador.Size = new System.Drawing.Size(32, 32);
			this.pb_imagemUtilizador.TabIndex = 12;
			this.pb_imagemUtilizador.TabStop = false;
			this.pb_imagemUtilizador.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pb_imagemUtilizador_MouseDoubleClick);
			// 
			// pb_imagemChave
			// 
			this.pb_imagemChave.BackColor = System.Drawing.Color.White;
			this.pb_imagemChave.BackgroundImage = global::Calsazo.Melnolia.Properties.Resources.Lock;
			this.pb_imagemChave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pb_imagemChave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb_imagemChave.Location = new System.Drawing.Point(12, 9);
			this.pb_imagemChave.Name = "pb_imagemChave";
			this.pb_imagemChave.Size = new System.Drawing.Size(24, 24);
			this.pb_imagemChave.TabIndex = 13;
			this.pb_imagemChave.TabStop = false;
			this.pb_imagemChave.Click += new System.EventHandler(this.pb_imagemChave_Click);
			this.pb_imagemChave.MouseLeave += new System.EventHandler(this.pb_imagemChave_MouseLeave);
			this.pb_imagemChave.MouseHover += new System.EventHandler(this.pb_imagemChave_MouseHover);
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.White;
			this.pictureBox3.BackgroundImage = global::Calsazo.Melnolia.Properties.Resources.Password_Text_01;
			this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pictureBox3.Location = new System.Drawing.Point(246, 325);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(32, 32);
			this.pictureBox3.TabIndex = 14;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Visible = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.White;
			this.pictureBox4.BackgroundImage = global::Calsazo.Melnolia.Properties.Resources.Check;
			this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pictureBox4.Location = new System.Drawing.Point(246, 356);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(32, 32);
			this.pictureBox4.TabIndex = 15;
			this.pictureBox4.TabStop = false;
			this.pictureBox4.Visible = false;
			// 
			// pb_OK
			// 
			this.pb_OK.BackColor = System.Drawing.Color.White;
			this.pb_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pb_OK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb_OK.Image = global::Calsazo.Melnolia.Properties.Resources.loginOK2;
			this.pb_OK.Location = new System.Drawing.Point(443, 294);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.Size = new System.Drawing.Size(32, 32);
			this.pb_OK.TabIndex = 16;
			this.pb_OK.TabStop = false;
			this.pb_OK.Click += new System.EventHandler(this.b_OK_Click);
			// 
			// dxErrorProvider
			// 
			this.dxErrorProvider.ContainerControl = this;
			// 
			// pb_teste_ligacao
			// 
			this.pb_teste_ligacao.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb_teste_ligacao.EditValue = global::Calsazo.Melnolia.Properties.Resources.PlugEmpty;
			this.pb_teste_ligacao.Location = new System.Drawing.Point(53, 188);
			this.pb_teste_ligacao.Name = "pb_teste_ligacao";
			this.pb_teste_ligacao.Properties.AllowFocused = false;
			this.pb_teste_ligacao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pb_teste_ligacao.Properties.Appearance.Options.UseBackColor = true;
			this.pb_teste_ligacao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pb_teste_ligacao.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.pb_teste_ligacao.Properties.ShowMenu = false;
			this.pb_teste_ligacao.Size = new System.Drawing.Size(45, 41);
			this.pb_teste_ligacao.TabIndex = 17;
			this.pb_teste_ligacao.Tag = "";
			this.pb_teste_ligacao.Click += new System.EventHandler(this.pb_teste_ligacao_Click);
			this.pb_teste_ligacao.MouseLeave += new System.EventHandler(this.pb_teste_ligacao_MouseLeave);
			this.pb_teste_ligacao.MouseHover += new System.EventHandler(this.pb_teste_ligacao_MouseHover);
			// 
			// comboBoxEdit_utilizador
			// 
			this.comboBoxEdit_utilizador.EditValue = "";
			this.comboBoxEdit_utilizador.Location = new System.Drawing.Point(56, 294);
			this.comboBoxEdit_utilizador.Name = "comboBoxEdit_utilizador";
			this.comboBoxEdit_utilizador.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.comboBoxEdit_utilizador.Properties.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			this.comboBoxEdit_utilizador.Properties.Appearance.Options.UseFont = true;
			this.comboBoxEdit_utilizador.Properties.Appearance.Options.UseForeColor = true;
			this.comboBoxEdit_utilizador.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
			this.comboBoxEdit_utilizador.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.SteelBlue;
			this.comboBoxEdit_utilizador.Properties.AppearanceDropDown.Options.UseFont = true;
			this.comboBoxEdit_utilizador.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.comboBoxEdit_utilizador.Properties.AutoHeight = false;
			this.comboBoxEdit_utilizador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 28, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.comboBoxEdit_utilizador.Properties.DropDownItemHeight = 28;
			this.comboBoxEdit_utilizador.Properties.DropDownRows = 10;
			this.comboBoxEdit_utilizador.Size = new System.Drawing.Size(175, 32);
			this.comboBoxEdit_utilizador.TabIndex = 18;
			this.comboBoxEdit_utilizador.EditValueChanged += new System.EventHandler(this.comboBoxEdit_utilizador_EditValueChanged);
			// 
			// panelControl
			// 
			this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl.Location = new System.Drawing.Point(1, 270);
			this.panelControl.Name = "panelControl";
			this.panelControl.Size = new System.Drawing.Size(498, 75);
			this.panelControl.TabIndex = 19;
			this.panelControl.Visible = false;
			// 
			// backgroundWorkerDadosComputador
			// 
			this.backgroundWorkerDadosComputador.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDadosComputador_DoWork);
			this.backgroundWorkerDadosComputador.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDadosComputador_RunWorkerCompleted);
			// 
			// pictureBox_pass
			// 
			this.pictureBox_pass.BackColor = System.Drawing.Color.White;
			this.pictureBox_pass.BackgroundImage = global::Calsazo.Melnolia.Properties.Resources.Key;
			this.pictureBox_pass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pictureBox_pass.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox_pass.Location = new System.Drawing.Point(246, 294);
			this.pictureBox_pass.Name = "pictureBox_pass";
			this.pictureBox_pass.Size = new System.Drawing.Size(32, 32);
			this.pictureBox_pass.TabIndex = 20;
			this.pictureBox_pass.TabStop = false;
			// 
			// l_top
			// 
			this.l_top.Appearance.BackColor = System.Drawing.Color.DarkGray;
			this.l_top.Appearance.Options.UseBackColor = true;
			this.l_top.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.l_top.Dock = System.Windows.Forms.DockStyle.Top;
			this.l_top.Location = new System.Drawing.Point(1, 0);
			this.l_top.Name = "l_top";
			this.l_top.Size = new System.Drawing.Size(498, 1);
			this.l_top.TabIndex = 21;
			// 
			// l_bot
			// 
			this.l_bot.Appearance.BackColor = System.Drawing.Color.DarkGray;
			this.l_bot.Appearance.Options.UseBackColor = true;
			this.l_bot.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.l_bot.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.l_bot.Location = new System.Drawing.Point(1, 345);
			this.l_bot.Name = "l_bot";
			this.l_bot.Size = new System.Drawing.Size(498, 1);
			this.l_bot.TabIndex = 22;
			// 
			// l_right
			// 
			this.l_right.Appearance.BackColor = System.Drawing.Color.DarkGray;
			this.l_right.Appearance.Options.UseBackColor = true;
			this.l_right.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.l_right.Dock = System.Windows.Forms.DockStyle.Right;
			this.l_right.Location = new System.Drawing.Point(499, 0);
			this.l_right.Name = "l_right";
			this.l_right.Size = new System.Drawing.Size(1, 346);
			this.l_right.TabIndex = 23;
			// 
			// l_left
			// 
			this.l_left.Appearance.BackColor = System.Drawing.Color.DarkGray;
			this.l_left.Appearance.Options.UseBackColor = true;
			this.l_left.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.l_left.Dock = System.Windows.Forms.DockStyle.Left;
			this.l_left.Location = new System.Drawing.Point(0, 0);
			this.l_left.Name = "l_left";
			this.l_left.Size = new System.Drawing.Size(1, 346);
			this.l_left.TabIndex = 24;
			// 
			// pic_folder
			// 
			this.pic_folder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic_folder.EditValue = global::Calsazo.Melnolia.Properties.Resources.open_16x16;
			this.pic_folder.Location = new System.Drawing.Point(43, 9);
			this.pic_folder.Name = "pic_folder";
			this.pic_folder.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic_folder.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.pic_folder.Properties.ShowMenu = false;
			this.pic_folder.Size = new System.Drawing.Size(24, 24);
			this.pic_folder.TabIndex = 26;
			this.pic_folder.Visible = false;
			this.pic_folder.Click += new System.EventHandler(this.pic_folder_Click);
			// 
			// FormLogin
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.None;
			this.BackgroundImageStore = global::Calsazo.Melnolia.Properties.Resources.edeialab2;
			this.ClientSize = new System.Drawing.Size(500, 346);
			this.Controls.Add(this.pic_folder);
			this.Controls.Add(this.pb_teste_ligacao);
			this.Controls.Add(this.l_top);
			this.Controls.Add(this.pictureBox_pass);
			this.Controls.Add(this.pb_imagemChave);
			this.Controls.Add(this.pb_imagemUtilizador);
			this.Controls.Add(this.comboBoxEdit_utilizador);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pb_OK);
			this.Controls.Add(this.tb_password);
			this.Controls.Add(this.tb_nova_passw);
			this.Controls.Add(this.tb_conf_passw);
			this.Controls.Add(this.cb_debug);
			this.Controls.Add(this.b_Sair);
			this.Controls.Add(this.panelControl);
			this.Controls.Add(this.l_bot);
			this.Controls.Add(this.l_left);
			this.Controls.Add(this.l_right);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormLogin.IconOptions.Icon")));
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.Login_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormLogin_MouseDown);
			((System.ComponentModel.ISupportInitialize)(this.tb_password.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_conf_passw.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_nova_passw.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_imagemUtilizador)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_imagemChave)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_OK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_teste_ligacao.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_utilizador.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_pass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_folder.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region Variaveis Globais

		/// <summary>
		/// Set only through Pvf; its MD5 hash becomes the TripleDES key for the whole outer login
		/// packet in b_OK_Click.
		/// </summary>
		private string _vf;
		/// <summary>
		/// Set only through Pvf2 and inserted verbatim as the third '|'-separated field of the
		/// login packet.
		/// </summary>
		private string _vf2;

		//Para saber quantas vezes colocou password errada
		private int _contador;

        //Variáveis de retorno quando faz o login
        public string LoginUtilizador { get; set; }
		/// <summary>
		/// Filled from UTL_NOME of the first UTILIZADORES row after a successful login.
		/// </summary>
		public string NomeUtilizador { get; set; }
		public string TipoUtilizador { get; set; }
		/// <summary>
		/// Becomes "Interno" for the two master logins; for other users it comes from UTL_INTEXT.
		/// </summary>
		public string IntExt { get; set; }
		public string ValorChave { get; set; }
		/// <summary>
		/// Base URL that service paths are appended to directly, so it must already end with a path
		/// separator; it must be set before the form loads.
		/// </summary>
		public string PathServ { get; set; }
		public DataSet DsUtilizadoresLogin { get; set; }
		public string Empresa { get; set; }

		/// <summary>
		/// The value "Local" moves login.dat and info.dat from the fixed c:\Melnolia\ folder to the
		/// application's base directory.
		/// </summary>
		public string TipoInstalacao { get; set; }
        /// <summary>
        /// Encrypts the login and password strings sent to the Active Directory service methods.
        /// </summary>
        private readonly CalsazoEncryptor _calsazoEncryptor;

        private Calsazo.Melnolia.servUtilizadores.ServicoUtilizadores _servUtil;
		private Calsazo.Melnolia.servUtilitarios.ServicoUtilitarios _servUtilitarios;
		/// <summary>
		/// Second-factor rows for the user being logged in; any row at all causes
		/// FormCodigoAutenticacao to be shown.
		/// </summary>
		private DataTable _dtFatoresAutenticacao = new DataTable();
		/// <summary>
		/// Chosen in Login_Load from the server's answer; b_OK_Click drops it back to Normal when a
		/// login is not a valid AD user.
		/// </summary>
		private TipoDeLogin _tipoDeLogin = TipoDeLogin.Normal;
		public bool _cartao;

		#endregion

		#region Construtor
		/// <summary>
		/// Write-only, so the key material cannot be read back from the form.
		/// </summary>
		public string Pvf
		{
			set { _vf = value; }
		}

		public string Pvf2
		{
			set { _vf2 = value; }
		}

		/// <summary>
		/// pb_OK starts disabled and is enabled only from the background worker, so a login cannot
		/// be attempted before the machine report succeeds.
		/// </summary>
		public FormLogin()
		{
			
			this.InitializeComponent();
			this.pb_OK.Enabled = false;
			this._contador = 0;
			this.ValorChave = string.Empty;
			this.NomeUtilizador = string.Empty;
			this.PathServ = string.Empty;

            _calsazoEncryptor = new CalsazoEncryptor();
		}

		#endregion

		#region Funções auxiliares

		/// <summary>
		/// Fills the user combo from login.dat, one login per line, and selects the first line,
		/// which GuardaUltimoUtilizador always writes as the most recent login. A missing folder or
		/// file leaves the list empty; any other error shows the exception and sets DialogResult to
		/// Cancel, which closes the modal dialog.
		/// </summary>
		private void ObtemUltimoUtilizador()
		{
			try
			{
				string strDirectorioAplicacao = @"c:\Melnolia\";
				if(TipoInstalacao == "Local")
					strDirectorioAplicacao = AppDomain.CurrentDomain.BaseDirectory;

				DirectoryInfo dirAplicacao = null;

				if(!Directory.Exists(strDirectorioAplicacao))
					return;
				else
					dirAplicacao = new DirectoryInfo(strDirectorioAplicacao);

				if(dirAplicacao.Exists)
				{
					FileInfo fileName = new FileInfo(strDirectorioAplicacao + "login.dat");

					if(fileName.Exists)
					{
						using(StreamReader sr = new StreamReader(strDirectorioAplicacao + "login.dat"))
						{
							string strAux;

							// Lines are added exactly as read, including blank ones.
							while((strAux = sr.ReadLine()) != null)
								this.comboBoxEdit_utilizador.Properties.Items.Add(strAux);

							if(this.comboBoxEdit_utilizador.Properties.Items.Count > 0)
								this.comboBoxEdit_utilizador.SelectedIndex = 0;
						}
					}
				}
			}
			catch(Exception err)
			{
				XtraMessageBox.Show(err.Message + "\n\n" + err.StackTrace, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.DialogResult = DialogResult.Cancel;
			}
		}

		/// <summary>
		/// Rewrites login.dat with the current login first, followed by earlier entries in order.
		/// Example: items [ana, rui, joao] with rui typed gives rui, ana, joao. The two master
		/// names are skipped with a case-sensitive test and the assist login with a
		/// case-insensitive one, so none of them is saved as the current entry.
		/// </summary>
		private void GuardaUltimoUtilizador()
		{
			try
			{
				if(this.comboBoxEdit_utilizador.Text == "CalsazoMaster" || 
					this.comboBoxEdit_utilizador.Text == "TeltalinMaster" || 
					this.comboBoxEdit_utilizador.Text.ToLower() == "melnolia_assist")
					return;

				string strDirectorioAplicacao = @"c:\Melnolia\";

				if(TipoInstalacao == "Local")
					strDirectorioAplicacao = AppDomain.CurrentDomain.BaseDirectory;

				DirectoryInfo dirAplicacao = null;

				// Unlike the reader, this creates the folder when it is missing, so the first
				// successful login creates it.
				if(!Directory.Exists(strDirectorioAplicacao))
					dirAplicacao = Directory.CreateDirectory(strDirectorioAplicacao);
				else
					dirAplicacao = new DirectoryInfo(strDirectorioAplicacao);

				if(dirAplicacao.Exists)
				{
					using(StreamWriter sw = new StreamWriter(strDirectorioAplicacao + "login.dat"))
					{
						int totalLogins = 0;

						sw.WriteLine(this.comboBoxEdit_utilizador.Text);
						totalLogins++;

						foreach(object objItem in this.comboBoxEdit_utilizador.Properties.Items)
						{
							// Drops the entry that equals the current login ignoring case, so it
							// is not listed twice, and never carries the assist login forward.
							if((objItem.ToString().ToLower() == this.comboBoxEdit_utilizador.Text.ToLower()) ||
								objItem.ToString().ToLower() == "melnolia_assist")
								continue;

							sw.WriteLine(objItem);
							totalLogins++;

							// The counter starts at 1 for the current login, so the file holds at
							// most ten lines.
							if(totalLogins == 10)
								break;
						}
					}
				}
			}
			catch(Exception err)
			{
				XtraMessageBox.Show(err.Message + "\n\n" + err.StackTrace, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.DialogResult = DialogResult.Cancel;
			}
		}

		/// <summary>
		/// Writes one INFO row, stamped with the current time, into a SISTEMA DataSet and saves it
		/// as XML in info.dat. Every exception is swallowed, so caching machine data never
		/// interrupts the login.
		/// </summary>
		private void GuardaFicheiroInfoComputador(
			string machineName,
			string sid,
			string osName,
			string osArchitecture,
			string osVersion,
			string framework,
			string processor,
			string processorCores,
			string memory,
			string crystalReports)
		{
			try
			{
				string strDirectorioAplicacao = @"c:\Melnolia\";
				if(TipoInstalacao == "Local")
					strDirectorioAplicacao = AppDomain.CurrentDomain.BaseDirectory;

				DirectoryInfo dirAplicacao = null;

				if(!Directory.Exists(strDirectorioAplicacao))
					dirAplicacao = Directory.CreateDirectory(strDirectorioAplicacao);
				else
					dirAplicacao = new DirectoryInfo(strDirectorioAplicacao);

				DataTable dtInfo = new DataTable("INFO");
				dtInfo.Columns.Add("MACHINE_NAME");
				dtInfo.Columns.Add("SID");
				dtInfo.Columns.Add("OS_NAME");
				dtInfo.Columns.Add("OS_ARCHITECTURE");
				dtInfo.Columns.Add("OS_VERSION");
				dtInfo.Columns.Add("FRAMEWORK");
				dtInfo.Columns.Add("PROCESSOR");
				dtInfo.Columns.Add("PROCESSOR_CORES");
				dtInfo.Columns.Add("MEMORY");
				dtInfo.Columns.Add("CRYSTAL_REPORTS");
				// Typed as DateTime so that ReadXml in LeFicheiroInfoComputador returns a DateTime
				// that can be cast directly.
				dtInfo.Columns.Add("DATA", typeof(DateTime));

				DataRow rowTemp = dtInfo.NewRow();
				rowTemp["MACHINE_NAME"] = machineName;
				rowTemp["SID"] = sid;
				rowTemp["OS_NAME"] = osName;
				rowTemp["OS_ARCHITECTURE"] = osArchitecture;
				rowTemp["OS_VERSION"] = osVersion;
				rowTemp["FRAMEWORK"] = framework;
				rowTemp["PROCESSOR"] = processor;
				rowTemp["PROCESSOR_CORES"] = processorCores;
				rowTemp["MEMORY"] = memory;
				rowTemp["CRYSTAL_REPORTS"] = crystalReports;
				rowTemp["DATA"] = DateTime.Now;
				dtInfo.Rows.Add(rowTemp);

				DataSet dsTemp = new DataSet("SISTEMA");
				dsTemp.Tables.Add(dtInfo);

				try
				{
					if(dirAplicacao.Exists)
						dsTemp.WriteXml(strDirectorioAplicacao + "info.dat");
				}
				catch(Exception)
				{
					//none
				}
			}
			catch(Exception)
			{
				//none
			}
		}

		/// <summary>
		/// Reads back the cache written by GuardaFicheiroInfoComputador and returns null for every
		/// output unless the file holds exactly one INFO row.
		/// </summary>
		private void LeFicheiroInfoComputador(
			out string machineName,
			out string sid,
			out string osName,
			out string osArchitecture,
			out string osVersion,
			out string framework,
			out string processor,
			out string processorCores,
			out string memory,
			out string crystalReports,
			out DateTime? data)
		{
			// Out values are cleared first, so every early return or swallowed error leaves them
			// null, which the worker reads as no cache.
			machineName = null;
			sid = null;
			osName = null;
			osArchitecture = null;
			osVersion = null;
			framework = null;
			processor = null;
			processorCores = null;
			memory = null;
			crystalReports = null;
			data = null;

			try
			{
				string strDirectorioAplicacao = @"c:\Melnolia\";
				if(TipoInstalacao == "Local")
					strDirectorioAplicacao = AppDomain.CurrentDomain.BaseDirectory;

				DirectoryInfo dirAplicacao = null;

				if(Directory.Exists(strDirectorioAplicacao))
					dirAplicacao = new DirectoryInfo(strDirectorioAplicacao);
				else
					return;

				DataTable dtInfo = new DataTable("INFO");
				dtInfo.Columns.Add("MACHINE_NAME");
				dtInfo.Columns.Add("SID");
				dtInfo.Columns.Add("OS_NAME");
				dtInfo.Columns.Add("OS_ARCHITECTURE");
				dtInfo.Columns.Add("OS_VERSION");
				dtInfo.Columns.Add("FRAMEWORK");
				dtInfo.Columns.Add("PROCESSOR");
				dtInfo.Columns.Add("PROCESSOR_CORES");
				dtInfo.Columns.Add("MEMORY");
				dtInfo.Columns.Add("CRYSTAL_REPORTS");
				dtInfo.Columns.Add("DATA", typeof(DateTime));

				DataSet dsInfo = new DataSet("SISTEMA");
				dsInfo.Tables.Add(dtInfo);

				try
				{
					// The schema is built beforehand with the same names so ReadXml fills this
					// table; a missing or unreadable file throws here and leaves the table empty.
					dsInfo.ReadXml(strDirectorioAplicacao + "info.dat");
				}
				catch(Exception)
				{
					//none
				}

				// Zero rows (no file) or several rows both count as no cache.
				if(dsInfo.Tables["INFO"].Rows.Count == 1)
				{
					DataRow rowInfo = dsInfo.Tables["INFO"].Rows[0];
					machineName = rowInfo["MACHINE_NAME"].ToString().TrimEnd();
					sid = rowInfo["SID"].ToString().TrimEnd();
					osName = rowInfo["OS_NAME"].ToString().TrimEnd();
					osArchitecture = rowInfo["OS_ARCHITECTURE"].ToString().TrimEnd();
					osVersion = rowInfo["OS_VERSION"].ToString().TrimEnd();
					framework = rowInfo["FRAMEWORK"].ToString().TrimEnd();
					processor = rowInfo["PROCESSOR"].ToString().TrimEnd();
					processorCores = rowInfo["PROCESSOR_CORES"].ToString().TrimEnd();
					memory = rowInfo["MEMORY"].ToString().TrimEnd();
					crystalReports = rowInfo["CRYSTAL_REPORTS"].ToString().TrimEnd();
					// An empty DATA value makes this cast throw; the outer catch then leaves data
					// null while the string outputs already set keep their values.
					data = (DateTime) rowInfo["DATA"];
				}
			}
			catch(Exception)
			{
				//none
			}
		}

		/// <summary>
		/// Replaces every apostrophe with a space in the caller's own string (it is passed by ref),
		/// then rejects the text if its upper-case copy contains INSERT, DELETE, UPDATE, DROP,
		/// ALTER or CREATE followed by a space. Example: "my update x" returns false, while
		/// "Updater" returns true because no space follows. A null string throws, shows a message
		/// and returns false.
		/// </summary>
		private bool CheckSintaxe(ref string str)
		{
			try
			{
				str = str.Replace("'", " ");

				string strOriginal = str;
				string strSql;
				strSql = strOriginal;
				strSql = strSql.ToUpper();

				int iInsert = strSql.IndexOf("INSERT ");
				int iDelete = strSql.IndexOf("DELETE ");
				int iUpdate = strSql.IndexOf("UPDATE ");
				int iDrop = strSql.IndexOf("DROP ");
				int iAlter = strSql.IndexOf("ALTER ");
				int iCreate = strSql.IndexOf("CREATE ");

				if(iDelete == -1 && iInsert == -1 && iUpdate == -1 && iDrop == -1 && iAlter == -1 && iCreate == -1)
					return true;

				return false;
			}
			catch(Exception err)
			{
				string msg = string.Format("{0}{1}{1}{2}", err.Message, Environment.NewLine, err.StackTrace);
				XtraMessageBox.Show(msg, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Produces size-1 swap targets from a Random seeded with key, so the same key always gives
		/// the same sequence. Entry k is Next(size-k), in the range 0 to size-1-k. For size 0 the
		/// array length is negative and the allocation throws.
		/// </summary>
		public int[] GetShuffleExchanges(int size, int key)
		{
			int[] exchanges = new int[size - 1];
			Random rand = new Random(key);
			for(int i = size - 1; i > 0; i--)
				exchanges[size - 1 - i] = rand.Next(i + 1); ;

			return exchanges;

		}

		/// <summary>
		/// Fisher–Yates style shuffle driven by GetShuffleExchanges: it walks i from the last index
		/// down to 1 and swaps chars[i] with its precomputed target. Example: "abc" with exchanges
		/// [e0,e1] swaps index 2 with e0, then index 1 with e1.
		/// </summary>
		public string Shuffle(string toShuffle, int key)
		{
			int size = toShuffle.Length;
			char[] chars = toShuffle.ToCharArray();
			int[] ex = GetShuffleExchanges(size, key);

			for(int i = size - 1; i > 0; i--)
			{
				int exchangeIndex = ex[size - 1 - i];
				char ch = chars[i];
				chars[i] = chars[exchangeIndex];
				chars[exchangeIndex] = ch;
			}

			return new string(chars);
		}

		/// <summary>
		/// TripleDES-encrypts the UTF-8 bytes of msg and returns Base64. The key is the 16-byte MD5
		/// hash of password, a valid TripleDES key length. The IV is eight zero bytes, and the
		/// provider's default CBC mode and PKCS7 padding apply. Example: a 10-byte message pads to
		/// 16 cipher bytes, giving 24 Base64 characters.
		/// </summary>
		private string Encripta(string msg, string password)
		{
			TripleDESCryptoServiceProvider provider = new TripleDESCryptoServiceProvider();
			provider.IV = new byte[8];

			provider.Key = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(password));

			MemoryStream ms = new MemoryStream(msg.Length * 2);
			CryptoStream stream = new CryptoStream(ms, provider.CreateEncryptor(), CryptoStreamMode.Write);

			byte[] buffer = Encoding.UTF8.GetBytes(msg);

			stream.Write(buffer, 0, buffer.Length);
			// Writes the final padded block; without it the stream would hold only the complete
			// 8-byte blocks.
			stream.FlushFinalBlock();

			byte[] encryptedBytes = new byte[ms.Length];
			// Rewinds the stream so the read starts at the first encrypted byte.
			ms.Position = 0;
			ms.Read(encryptedBytes, 0, (int)ms.Length);

			stream.Close();

			return Convert.ToBase64String(encryptedBytes);
		}

		#endregion

		/// <summary>
		/// Loads the second-factor rows for the login using the user key obtained earlier, and
		/// keeps the first returned table.
		/// </summary>
		private void ObtemFatoresAutenticacaoDoUtilizador(string login)
		{
			try
			{
				DataSet ds = null;
				_servUtil.BuscaFatoresAutenticacao(ValorChave,"MenuLab",login, true, ref ds);
				_dtFatoresAutenticacao = ds.Tables[0];
			}
			catch(Exception e)
			{
				MessageBox.Show("Erro em ObtemFatoresAutenticacaoDoUtilizador\n" + e.Message + "\n" +e.StackTrace, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Exit only asks the application to close; control returns to b_OK_Click with the
				// previous factor table unchanged.
				Application.Exit();
			}
		}

		/// <summary>
		/// Maps the server's login-mode code to TipoDeLogin: 0 gives Normal, 1 ActiveDirectory and
		/// 2 NormalComAutenticacaoNetCore; any other code falls back to Normal.
		/// </summary>
		private TipoDeLogin ObtemTipoDeLogin()
		{
			try
			{
				var tipoDeLogin = this._servUtil.ObtemTipoLogin("<SERVICE_ACCESS_KEY>");

				switch(tipoDeLogin)
				{
					case 0:
						return TipoDeLogin.Normal;
					case 1:
						return TipoDeLogin.ActiveDirectory;
					case 2:
						return TipoDeLogin.NormalComAutenticacaoNetCore;
					default:
						return TipoDeLogin.Normal;
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("Erro em ObtemTipoDeLogin\n" + e.Message + "\n" + e.StackTrace, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Application.Exit();
				// Rethrown after the exit request so Login_Load's catch reports the failure as
				// step 5.
				throw;
			}
		}

		private string Encrypt(string str)
		{
			return _calsazoEncryptor.Encrypt(str);
		}

		/// <summary>
		/// BCrypt with work factor 12 (2^12 rounds) and a fresh random salt, so the same password
		/// gives a different hash on every login.
		/// </summary>
		private string HashPassword(string password) => BCrypt.Net.BCrypt.HashPassword(password, 12);

		/// <summary>
		/// Posts the already encrypted login and password as JSON to Auth.API under PathServ and
		/// blocks until the reply arrives. A success status returns the response body, which
		/// b_OK_Click splits into two tokens. Every failure puts a message on the password box and
		/// returns an empty string, which the caller counts as a failed attempt.
		/// </summary>
		private string AuthenticationNetCore(string login, string password)
		{
		    try
		    {
		        using (var client = new HttpClient())
		        {

		            var jsonObject = "{" + Environment.NewLine +
		                             "\"Login\": \""+ login +"\"," + Environment.NewLine +
		                             "\"Password\": \""+ password +"\"" + Environment.NewLine +
		                             "}";

		            var data = new StringContent(jsonObject, Encoding.UTF8, "application/json");
		            var servPath = this.PathServ + "ServicosCore/Auth.API/Auth/authenticate";

		            // GetResult blocks the UI thread until the HTTP call and body read finish.
		            var result =  client.PostAsync(servPath, data).GetAwaiter().GetResult();
		            var content = result.Content.ReadAsStringAsync().GetAwaiter().GetResult();

		            if(result.IsSuccessStatusCode)
		            {
                        return content;
                    }
                    if(result.StatusCode == HttpStatusCode.Unauthorized)
		            {
		                // Only these two error codes in a 401 body produce the invalid-credentials
		                // message; any other 401 is reported as no access.
		                if (content == "SLC-ERROR-106" || content == "SLC-ERROR-107")
                            dxErrorProvider.SetError(tb_password, "Utilizador ou Password Inválida");
                        else
                            dxErrorProvider.SetError(tb_password, "Sem acesso!");
                    }
		            else
		            {
			            // Other statuses show the status and body only in debug mode; otherwise a
			            // generic message appears.
			            if(cb_debug.Checked)
			            {
				            var msg = "Erro inesperado:" + Environment.NewLine +
				                      string.Format("{0} - {1}", result.StatusCode, content);

                            dxErrorProvider.SetError(tb_password, msg);
                            
		            }
		            else
			            dxErrorProvider.SetError(tb_password, "Erro no login");

                    }
		            
		            return string.Empty;
		        }
		    }
		    catch (Exception e)
		    {
		        if(cb_debug.Checked)
		            dxErrorProvider.SetError(tb_password, e.Message);
		        else
                    dxErrorProvider.SetError(tb_password, "Erro no login");
		        return string.Empty;
		    }
		}

		/// <summary>
		/// Exact, case-sensitive match against four fixed logins; these logins skip the HTTP
		/// authentication step in b_OK_Click.
		/// </summary>
		private bool IsCalsazoUser(string login)
		{
			if(login == "CalsazoMaster" || login == "TeltalinMaster" || login == "ClientMaster" || login == "calsazo")
				return true;
			return false;
		}

		#region Eventos

		#region Formulário

		/// <summary>
		/// Prepares the form. passo records the current step so the error message can say which
		/// step failed. The order matters: ObtemTipoDeLogin and the worker both use _servUtil, so
		/// the proxies must exist first.
		/// </summary>
		private void Login_Load(object sender, EventArgs e)
		{
			string passo = string.Empty;

			try
			{
				this._cartao = false;

				X509Certificate certificadoCliente = null;
				bool existeCertificado = true;

				passo = "1";
				try
				{
					// An optional client certificate from a fixed path; if it is missing or
					// unreadable, both proxies are created without one.
					certificadoCliente = X509Certificate.CreateFromCertFile(@"c:\cliente.cer");
				}
				catch(Exception)
				{
					existeCertificado = false;
				}

				passo = "2";
				this._servUtil = new Calsazo.Melnolia.servUtilizadores.ServicoUtilizadores();
				this._servUtil.Url = this.PathServ + "Servicos/ServicoUtilizadores.asmx";
				if(existeCertificado)
					this._servUtil.ClientCertificates.Add(certificadoCliente);

				passo = "3";
				this._servUtilitarios = new Calsazo.Melnolia.servUtilitarios.ServicoUtilitarios();
				this._servUtilitarios.Url = this.PathServ + "Servicos/ServicoUtilitarios.asmx";
				if(existeCertificado)
					this._servUtilitarios.ClientCertificates.Add(certificadoCliente);

				passo = "4";
				this.ObtemUltimoUtilizador();

                passo = "5";
                this._tipoDeLogin = ObtemTipoDeLogin();
				// Hides the password-change toggle, since AD users change passwords elsewhere;
				// b_OK_Click shows it again if the user turns out not to be an AD user.
				if(this._tipoDeLogin == TipoDeLogin.ActiveDirectory)
					this.pb_imagemChave.Visible = false;

                passo = "6";
                // Started last; pb_OK stays disabled until this worker's report succeeds.
                backgroundWorkerDadosComputador.RunWorkerAsync();

            }
			catch(Exception err)
			{
				// The message includes the step and PathServ so a wrong server address can be
				// spotted.
				string msg = $"Erro em Login_Load({passo})({PathServ}){Environment.NewLine}{err.Message}";
				XtraMessageBox.Show(msg, "MenuLab", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.DialogResult = DialogResult.Cancel;
			}
		}

		#endregion

		/// <summary>
		/// Enter starts a login only while pb_OK is enabled. Shift+F5 reveals the debug checkbox.
		/// Returning false lets every other key reach the focused control as usual.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if(keyData == Keys.Return)
			{
				if(pb_OK.Enabled)
				{
					b_OK_Click(this, null);
					return true;
				}
			}

			if(keyData == (Keys.F5 | Keys.Shift))
			{
				this.cb_debug.Visible = true;
			}

			return false;
		}

		/// <summary>
		/// UTF-8 then Base64; used so the password contains only A–Z, a–z, 0–9, '+', '/' and '='.
		/// </summary>
		public static string Base64Encode(string plainText)
		{
			var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
			return System.Convert.ToBase64String(plainTextBytes);
		}

		/// <summary>
		/// Runs one login attempt. It checks the input, optionally goes through Active Directory,
		/// builds a doubly encrypted packet and looks the user up. Then it may run HTTP token
		/// authentication, a second factor and password-expiry and password-change rules, and
		/// finally saves the recent login and shows the updates panel. Failed attempts raise
		/// _contador, and at 2 the next failure cancels the dialog. Server or exception errors
		/// cancel at once.
		/// </summary>
		private void b_OK_Click(object sender, EventArgs e)
		{
			string passo = string.Empty;
			try
			{
				this.Cursor = Cursors.WaitCursor;
				string pacoteLogin = string.Empty;
				string dir = AppDomain.CurrentDomain.BaseDirectory;
				string error = string.Empty;

				string strLogin = this.comboBoxEdit_utilizador.Text.Trim();
				// "#melnolia_assist" typed in any case is an alias for the assist login.
				if(strLogin.ToLower() == "#melnolia_assist")
					strLogin = "melnolia_assist";
				string strPassword = this.tb_password.Text;

				passo = "1";
				this.dxErrorProvider.ClearErrors();

				// Both values are changed in place here (apostrophes become spaces), so the packet
				// carries the altered strings. The bcrypt hash and the HTTP step read the raw box
				// text instead.
				if (!CheckSintaxe(ref strLogin))
				{
					dxErrorProvider.SetError(tb_password, "Utilizador ou Password Inválida");
					return;
				}

				if (!CheckSintaxe(ref strPassword))
				{
					dxErrorProvider.SetError(tb_password, "Utilizador ou Password Inválida");
					return;
				}

                passo = "1A";
				// AD path, skipped for the assist login and one master login. The user is first
				// checked with the encrypted "login[!CALSAZO!]" string; only valid AD users go on
				// to LoginAD.
				if (this._tipoDeLogin == TipoDeLogin.ActiveDirectory)
				{
					if (strLogin != "melnolia_assist" && strLogin != "CalsazoMaster")
					{
                        var strLoginAplicacaoEncrypt = strLogin + "[!CALSAZO!]";
                        strLoginAplicacaoEncrypt = this.Encrypt(strLoginAplicacaoEncrypt);

						var isValidUser = this._servUtil.IsValidADUser(strLoginAplicacaoEncrypt);
						if (isValidUser)
						{
							this.pb_imagemChave.Visible = false;


                            var strLoginPasswordEncrypt = strLogin + "[!CALSAZO!]" + strPassword;
                            strLoginPasswordEncrypt = this.Encrypt(strLoginPasswordEncrypt);

                            var user = this._servUtil.LoginAD(strLoginPasswordEncrypt);
							// A non-empty message from LoginAD counts as a failed attempt.
							if(user.Message != string.Empty)
							{
								dxErrorProvider.SetError(tb_password, user.Message);
								if(this._contador == 2)
									this.DialogResult = DialogResult.Cancel;
								else
									this._contador++;
								return;
							}

							// Continues with the application login mapped by the AD service, not
							// the name typed.
							strLogin = user.LoginMelnoliaLab;
						}
						else
						{
							// Not an AD user: this and later attempts use Normal mode, and the
							// password-change toggle is shown again.
							_tipoDeLogin = TipoDeLogin.Normal;
							this.pb_imagemChave.Visible = true;
						}

                    }
                }

                string stringPara_Chave_Temporaria = "<TEMPORARY_KEY_SEED>";

				passo = "2";
				string chaveCifraWeb;
				// The server returns the session cipher key used below; an error is shown without
				// counting an attempt.
				error = this._servUtil.ObtemAuth(stringPara_Chave_Temporaria, out chaveCifraWeb);
				if(error != string.Empty)
				{
					MessageBox.Show(error);
					return;
				}

				passo = "2.1";

				//encriptar password com base64 para poder passar caracteres especiais
				strPassword = Base64Encode(strPassword);

				passo = "3";
				// Example: login "ana" and password "p#ss" become "ana#cCNzcw==". Base64 has no
				// '#', so the separator stays unambiguous as long as the login contains none.
				string strLogAndPass = string.Format("{0}#{1}", strLogin, strPassword);
				// The inner layer is keyed with a fixed prefix plus the server's session key, so
				// it changes each time ObtemAuth returns a new key.
				strLogAndPass = Encripta(strLogAndPass, "<CIPHER_KEY_PREFIX>" + chaveCifraWeb);

				passo = "4";
				// Packet layout: "@@@;" + bcrypt hash + "|" + inner cipher + "|" + _vf2 + "|",
				// with an AD marker and "||" added in AD mode. Neither bcrypt nor Base64 output
				// contains '|'.
				string strPasswordCifrada = HashPassword(this.tb_password.Text);
				pacoteLogin = "@@@;" + strPasswordCifrada + "|";
				pacoteLogin += strLogAndPass;
				pacoteLogin += "|";
				pacoteLogin += this._vf2;
				pacoteLogin += "|";

                if (this._tipoDeLogin == TipoDeLogin.ActiveDirectory)
				{
					if (strLogin != "melnolia_assist" && strLogin != "CalsazoMaster")
					{
						pacoteLogin += "<AD_LOGIN_MARKER>||";
					}
                }

                passo = "5";
				// The outer layer works as in Encripta, but is keyed with the MD5 hash of _vf.
				var des = new TripleDESCryptoServiceProvider();
				des.IV = new byte[8];

				des.Key = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(_vf));

				var ms = new MemoryStream(pacoteLogin.Length * 2);
				var encStream = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);

				byte[] bytes = Encoding.UTF8.GetBytes(pacoteLogin);

				encStream.Write(bytes, 0, bytes.Length);
				encStream.FlushFinalBlock();

				var cryptoBytes = new byte[ms.Length];
				ms.Position = 0;
				ms.Read(cryptoBytes, 0, (int)ms.Length);

				encStream.Close();

				var base64String = Convert.ToBase64String(cryptoBytes);

				passo = "6";
				DataSet dsUtilizadores = null;
				string empresa = string.Empty;
				// Returns an empty string on success, "Nao Encontrou" for unknown credentials or
				// another error text, and fills the dataset and company name.
				error = this._servUtil.BuscaUtilizadorProgramas2(base64String, "Login", ref dsUtilizadores, ref empresa);

				// Runs before the error check; with no dataset returned, the
				// NullReferenceException handler reports the step.
				if(cb_debug.Checked)
					dsUtilizadores.WriteXml(@"c:\melnolia\temp\MenuLabDebug.xml");

                Empresa = empresa;
                passo = "7";
				if(error == string.Empty)
				{
					passo = "7.1";

					// Extra token step for the NetCore mode, skipped for the four fixed logins. It
					// uses the raw box text, not the AD-mapped login.
					if (this._tipoDeLogin == TipoDeLogin.NormalComAutenticacaoNetCore && !this.IsCalsazoUser(this.comboBoxEdit_utilizador.Text.Trim()))
					{
                        var calsazoEncryptor = new CalsazoEncryptor();

                        var strLoginAplicacaoEncrypt = calsazoEncryptor.Encrypt(this.comboBoxEdit_utilizador.Text.Trim());
					    var strPasswordEncrypt = calsazoEncryptor.Encrypt(this.tb_password.Text);

					    string resultCheck = AuthenticationNetCore(strLoginAplicacaoEncrypt, strPasswordEncrypt);
					    // An empty result means AuthenticationNetCore already set the error
					    // message; the attempt is counted.
					    if(string.IsNullOrWhiteSpace(resultCheck))
					    {
					        if(this._contador == 2)
					            this.DialogResult = DialogResult.Cancel;
					        else
					            this._contador++;
					        return;
					    }

					    //destrói tokens guardados quando faz um relogin
					    if(!string.IsNullOrWhiteSpace(TokenManager.RefreshToken))
					        TokenManager.RevokeRefreshToken(PathServ);

					    // The first two non-empty lines are stored as the tokens; a missing line
					    // passes null.
					    var str = resultCheck.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
					    TokenManager.SetTokens(str.ElementAtOrDefault(0), str.ElementAtOrDefault(1));
				    }

					passo = "7.2";
					// Uses the first row only; the first branch is taken only when the lookup
					// returned no error.
					DataRow dr = dsUtilizadores.Tables["UTILIZADORES"].Rows[0];

					passo = "7.2A";
					this.ValorChave = dr["UTL_KEY"].ToString().TrimEnd();
					this.NomeUtilizador = dr["UTL_NOME"].ToString().TrimEnd();
					this.TipoUtilizador = dr["UTL_SUPERUSER"].ToString().TrimEnd();
					this.LoginUtilizador = strLogin;

					passo = "7.2B";
					//Autenticação de 2 fases
					ObtemFatoresAutenticacaoDoUtilizador(strLogin);

					// Any factor row opens the dialog, but only active (UAF_ATIVO = 1) factor
					// types are passed to it; closing it without OK ends the attempt without
					// counting it.
					if(_dtFatoresAutenticacao.Rows.Count > 0)
					{
						FormCodigoAutenticacao formCodigoAutenticacao = new FormCodigoAutenticacao();
						formCodigoAutenticacao.ServUtilizadores = _servUtil;
						formCodigoAutenticacao.Key = ValorChave;
						formCodigoAutenticacao.Login = strLogin;

                        formCodigoAutenticacao.Mfas = _dtFatoresAutenticacao.Select("UAF_ATIVO = 1").Select(row => row["UAF_TIPO"].ToString()).ToList();

                        DialogResult result = formCodigoAutenticacao.ShowDialog();
						if(result != DialogResult.OK)
							return;
					}

					passo = "7.3";
					// Password expiry and change rules apply to everyone except the two master
					// logins.
					if(strLogin != "CalsazoMaster" && strLogin != "TeltalinMaster")
					{
						passo = "7.3.1";

                        DataSet dsUtil = null;
						error = this._servUtil.BuscaUtilizador(this.ValorChave, "Login", strLogin, ref dsUtil);
                        passo = "6.3.1.1 - " + error;
                        DataRow drTemp = dsUtil.Tables["UTILIZADORES"].Rows[0];

                        passo = "6.3.1.2";
						string strTipoPassw = drTemp["UTL_PASSWDTIPO"].ToString().TrimEnd();
						string strDiasValidade = drTemp["UTL_DIASVALIDADE"].ToString().TrimEnd();

						passo = "7.3.2";
						// An empty or non-numeric UTL_DIASVALIDADE throws FormatException, which
						// the general handler reports.
						int iDiasValidade = Convert.ToInt32(strDiasValidade);

						// Example: type "Expira" with 0 days counts as expired, a counted failure,
						// and on the third failure the dialog cancels.
						if(strTipoPassw == "Expira" && !(iDiasValidade > 0))
						{
							XtraMessageBox.Show("Prazo de validade do Login expirou!", "Login", MessageBoxButtons.OK, MessageBoxIcon.Information);

							if(this._contador == 2)
							{
								this.DialogResult = DialogResult.Cancel;
								return;
							}

							this._contador++;
							return;
						}

						passo = "7.3.3";
						// Forced change: the fields are revealed and focused, and the user must
						// press OK again, which repeats the whole login with the new fields
						// visible.
						if(strTipoPassw == "Pede Nova Passw")
						{
							if(this.tb_nova_passw.Visible == false)
							{
								XtraMessageBox.Show("É necessário alterar a password!", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);

								if(this.tb_nova_passw.Visible == false)
									pb_imagemChave_Click(this, null);

								this.tb_nova_passw.Focus();
								return;
							}
						}

						passo = "7.3.4";
						// Runs whenever the new-password fields are visible, whether the user
						// opened them or the rule above did.
						if(this.tb_nova_passw.Visible == true)
						{
							// Trailing spaces are ignored when comparing the new password with its
							// confirmation.
							if(this.tb_nova_passw.Text.TrimEnd() != this.tb_conf_passw.Text.TrimEnd())
							{
								this.dxErrorProvider.SetError(this.tb_conf_passw, "Password de confirmação inválida!");
								return;
							}

							DataSet dsSetup = null;

							try
							{
								// The setup table supplies the password policy; a read error stops
								// the attempt without counting it.
								error = this._servUtilitarios.BuscaSetup(this.ValorChave, "Menulab", ref dsSetup);
							}
							catch(Exception err)
							{
								XtraMessageBox.Show("Erro na leitura do setup geral!\n\n" + err.Message, "Menulab", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}

							DataTable dtSetup = dsSetup.Tables["MELNOLIA_SETUP"];

							//Valores por defeito
							int intNumDigitosMin = 8;
							// A setting overrides its default only when exactly one row matches,
							// and any value other than "Sim" switches that requirement off.
							bool incluiMaiusculas = true;
							bool incluiMinusculas = true;
							bool incluiNumeros = true;
							bool incluiSimbolos = true;

                            var setups = dtSetup.Select("EDS_PARAMETRO = 'ADMIN_NUM_DIGITOS_MIN_PASSW'");
                            if (setups.Length == 1) intNumDigitosMin = Convert.ToInt32(setups[0]["EDS_VALOR"].ToString().TrimEnd());

                            setups = dtSetup.Select("EDS_PARAMETRO = 'ADMIN_PASSW_UTIL_INCLUI_MAIUSCULAS'");
                            if (setups.Length == 1)
                            {
                                if (setups[0]["EDS_VALOR"].ToString().TrimEnd() != "Sim")
                                    incluiMaiusculas = false;
                            }
                            setups = dtSetup.Select("EDS_PARAMETRO = 'ADMIN_PASSW_UTIL_INCLUI_MINUSCULAS'");
                            if (setups.Length == 1)
                            {
                                if (setups[0]["EDS_VALOR"].ToString().TrimEnd() != "Sim")
                                    incluiMinusculas = false;
                            }
                            setups = dtSetup.Select("EDS_PARAMETRO = 'ADMIN_PASSW_UTIL_INCLUI_NUMEROS'");
                            if (setups.Length == 1)
                            {
                                if (setups[0]["EDS_VALOR"].ToString().TrimEnd() != "Sim")
                                    incluiNumeros = false;
                            }
                            setups = dtSetup.Select("EDS_PARAMETRO = 'ADMIN_PASSW_UTIL_INCLUI_SIMBOLOS'");
                            if (setups.Length == 1)
                            {
                                if (setups[0]["EDS_VALOR"].ToString().TrimEnd() != "Sim")
                                    incluiSimbolos = false;
                            }

                            string strNovaPassw = this.tb_nova_passw.Text.TrimEnd();
                            // Only these nine characters count as symbols; char.IsUpper and
                            // char.IsLower accept non-ASCII letters too.
                            const string allowedSpecials = "?!.@#$%&*"; // Define allowed special characters

                            var errorMessage = string.Empty;

                            // Every rule that fails adds its own line, so the user sees all
                            // problems at once. Example: "Abcdefg1" with the defaults fails only
                            // the symbol rule.
                            if (strNovaPassw.Length < intNumDigitosMin)
                            {
                                errorMessage = $"A Password tem de possuir pelo menos {intNumDigitosMin} caracteres!";
							}

							if(incluiMaiusculas && !strNovaPassw.Any(char.IsUpper))
							{
								if(errorMessage != string.Empty) errorMessage += Environment.NewLine;
								errorMessage += "A Password tem de possuir pelo menos um caracter maiúsculo!";
							}

							if(incluiMinusculas && !strNovaPassw.Any(char.IsLower))
							{
								if(errorMessage != string.Empty) errorMessage += Environment.NewLine;
								errorMessage += "A Password tem de possuir pelo menos um caracter minúsculo!";
							}

							if(incluiNumeros && !strNovaPassw.Any(char.IsDigit))
							{
								if(errorMessage != string.Empty) errorMessage += Environment.NewLine;
								errorMessage += "A Password tem de possuir pelo menos um número!";
							}

							if(incluiSimbolos && !strNovaPassw.Any(c => allowedSpecials.Contains(c)))
							{
								if(errorMessage != string.Empty) errorMessage += Environment.NewLine;
								errorMessage += "A Password tem de possuir pelo menos um símbolo!";
							}

							if(errorMessage != string.Empty)
							{
								this.dxErrorProvider.SetError(this.tb_nova_passw, errorMessage);
								return;
							}

							//actualiza a password na base de dados
							error = this._servUtil.ActualizaUtilizadorPassword(this.ValorChave, "Login", strLogin.TrimEnd(), strNovaPassw);
							// The password update runs before the login is accepted; if it fails,
							// the form stays open.
							if(error != string.Empty)
							{
								XtraMessageBox.Show(error, "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
						}
					}

					passo = "7.4";
					// The two master logins are always internal; UTL_INTEXT is read for everyone
					// else.
					if(strLogin == "CalsazoMaster" || strLogin == "TeltalinMaster")
						this.IntExt = "Interno";
					else
						this.IntExt = dr["UTL_INTEXT"].ToString().TrimEnd();

					passo = "7.5";
					this.DsUtilizadoresLogin = dsUtilizadores;

					passo = "7.6";
					this.GuardaUltimoUtilizador();

					passo = "7.7";

					// Success does not close the form here; the dataset, key, server path and
					// login are passed to the updates control shown in the bottom panel.
					var formActualizacoes = new FormActualizacoes();
					formActualizacoes._pathServidor = this.PathServ;
					formActualizacoes._dsProgramas = this.DsUtilizadoresLogin;
					formActualizacoes._chave = this.ValorChave;
					formActualizacoes._loginUtilizador = strLogin;
					formActualizacoes.Dock = DockStyle.Bottom;
					panelControl.Controls.Add(formActualizacoes);
					panelControl.BringToFront();
					panelControl.Visible = true;
					return;
				}

				passo = "8";
				// Unknown credentials fall through to the counting at step 10.
				if(error == "Nao Encontrou")
					this.dxErrorProvider.SetError(this.tb_password, "Utilizador ou Password Inválida");

				passo = "9";
				// Any other service error ends the dialog immediately instead of allowing another
				// try.
				if(error != string.Empty && error != "Nao Encontrou")
				{
					string msg = string.Format("{0}", error);
					XtraMessageBox.Show(msg, "Erro no Login de Utilizador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.DialogResult = DialogResult.Cancel;
					return;
				}

				passo = "10";
				// Example: the first two failures raise the count to 1 and then 2; the third finds
				// 2 and cancels.
				if(this._contador == 2)
				{
					this.DialogResult = DialogResult.Cancel;
					return;
				}
				this._contador++;

			}
			catch(System.IO.FileNotFoundException err)
			{
				// Each handler shows a message for its type of failure and cancels the dialog.
				string msg = string.Format("Erro, falta modulo necessário à execução de Login ({0}).{1}{1}{2}", passo, Environment.NewLine, err.Message);
				XtraMessageBox.Show(msg, "Erro no Login de Utilizador", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.DialogResult = DialogResult.Cancel;
			}
			catch(NullReferenceException err)
			{
				string msg = string.Format("Erro na abertura de modulo na função de Login ({0}).{1}{1}{2}", passo, Environment.NewLine, err.Message);
				XtraMessageBox.Show(msg, "Erro no Login de Utilizador", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.DialogResult = DialogResult.Cancel;
			}
			catch(WebException err)
			{
				string msg = string.Format(
					"O servidor '{0}' não está acessivel.{1}Verifique se tem acesso á Rede/Internet e se o servidor remoto está operacional.{1}{1}Erro na chamada ao Servico de Login{1}({2})",
					this.PathServ, Environment.NewLine, err.Message);

				XtraMessageBox.Show(msg, "Erro no Login de Utilizador", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.DialogResult = DialogResult.Cancel;
			}
			catch(SoapException err)
			{
				XtraMessageBox.Show("Servico de Login foi encontrado, mas não foi possível encontrar o metodo correspondente ou existiu um erro de execução.\n\n" + err.Message, "Erro no Login de Utilizador", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.DialogResult = DialogResult.Cancel;
			}
			catch(Exception err)
			{
				string msg = string.Format("Erro de Login ({0}).{1}{2}{1}{3}", passo, Environment.NewLine, err.Message, err.StackTrace);
				XtraMessageBox.Show(msg, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.DialogResult = DialogResult.Cancel;
			}
			finally
			{
				// Runs on every exit path, including the early returns, so the wait cursor never
				// remains.
				this.Cursor = Cursors.Default;
			}
		}

		private void b_Sair_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void comboBoxEdit_utilizador_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Lets the user test and change the server URL and repoints both proxies. The machine
		/// report is not repeated, so pb_OK keeps its current state.
		/// </summary>
		private void pb_teste_ligacao_Click(object sender, EventArgs e)
		{
			FormTesteLigacao form = new FormTesteLigacao();
			form.Url = this.PathServ;

			DialogResult result = form.ShowDialog();
			if(result == DialogResult.OK)
			{
				this.PathServ = form.Url;
				this._servUtil.Url = this.PathServ + "Servicos/ServicoUtilizadores.asmx";
				this._servUtilitarios.Url = this.PathServ + "Servicos/ServicoUtilitarios.asmx";
			}
		}

		private void pb_teste_ligacao_MouseHover(object sender, EventArgs e)
		{
			this.pb_teste_ligacao.Image = Resources.Connection2;
		}

		private void pb_teste_ligacao_MouseLeave(object sender, EventArgs e)
		{
			this.pb_teste_ligacao.Image = Resources.PlugEmpty;
		}

		/// <summary>
		/// Toggles the new and confirm password fields and their icons together, growing the client
		/// height to 400 when showing them and setting it to 340 when hiding them. They stay in
		/// step because all four start hidden.
		/// </summary>
		private void pb_imagemChave_Click(object sender, EventArgs e)
		{
			if(this.tb_nova_passw.Visible == true)
				this.ClientSize = new Size(500, 340);
			else
				this.ClientSize = new Size(500, 400);

			this.tb_nova_passw.Visible = !this.tb_nova_passw.Visible;
			this.tb_conf_passw.Visible = !this.tb_conf_passw.Visible;

			this.pictureBox3.Visible = !this.pictureBox3.Visible;
			this.pictureBox4.Visible = !this.pictureBox4.Visible;
		}

		private void pb_imagemChave_MouseHover(object sender, EventArgs e)
		{
		}

		private void pb_imagemChave_MouseLeave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Any text other than the assist login becomes the assist login, and the assist login
		/// becomes the master login.
		/// </summary>
		private void pb_imagemUtilizador_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			string value = "melnolia_assist";
			if (this.comboBoxEdit_utilizador.Text == "melnolia_assist") value = "CalsazoMaster";
			this.comboBoxEdit_utilizador.Text = value;
		}

		private void pic_folder_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory);
		}

		/// <summary>
		/// Reuses the cached processor, core count, memory and architecture when all ten values are
		/// cached and no more than eight days old; the other six values are always read again.
		/// Example: a cache stamped nine days ago forces a full read. The cache is rewritten with a
		/// new timestamp on every run, so a full read happens only after an eight-day gap between
		/// runs.
		/// </summary>
		private void backgroundWorkerDadosComputador_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				string machineName = null;
				string sid = null;
				string osName = null;
				string osArchitecture = null;
				string osVersion = null;
				string framework = null;
				string processor = null;
				string processorCores = null;
				string memory = null;
				string crystalReports = null;
				DateTime? time = null;

				LeFicheiroInfoComputador(
					out machineName,
					out sid,
					out osName,
					out osArchitecture,
					out osVersion,
					out framework,
					out processor,
					out processorCores,
					out memory,
					out crystalReports,
					out time);

				InformacaoSistema informacaoSistema = new InformacaoSistema();

				bool forceGetInfo = true;

				if(machineName != null &&
					sid != null &&
					osName != null &&
					osArchitecture != null &&
					osVersion != null &&
					framework != null &&
					processor != null &&
					processorCores != null &&
					memory != null &&
					crystalReports != null)
				{
					forceGetInfo = false;
				}

				if(time.HasValue)
				{
					DateTime agora = DateTime.Now;
					if(agora - time.Value > TimeSpan.FromDays(8))
					{
						forceGetInfo = true;
					}
				}

				if(forceGetInfo)
				{
					machineName = informacaoSistema.GetMachineName();
					sid = informacaoSistema.GetSID();
					osName = informacaoSistema.GetOSName();
					osArchitecture = informacaoSistema.GetOSArchitecture();
					osVersion = informacaoSistema.GetOSVersion();
					framework = informacaoSistema.GetNetFramework();
					processor = informacaoSistema.GetProcessor();
					processorCores = informacaoSistema.GetProcessorCores();
					memory = informacaoSistema.GetPhysicalMemory();
					crystalReports = informacaoSistema.GetCrystalReports();
				}
				else
				{
					machineName = informacaoSistema.GetMachineName();
					sid = informacaoSistema.GetSID();
					osName = informacaoSistema.GetOSName();
					osVersion = informacaoSistema.GetOSVersion();
					framework = informacaoSistema.GetNetFramework();
					crystalReports = informacaoSistema.GetCrystalReports();
				}

				string stringPara_Chave_Temporaria = "<TEMPORARY_KEY_SEED>";

				string resultado = this._servUtil.ActualizaDadosComputador(
					stringPara_Chave_Temporaria,
					machineName,
					sid,
					osName,
					osArchitecture,
					osVersion,
					framework,
					processor,
					processorCores,
					memory,
					crystalReports);

				// Invoke is needed because this runs on a worker thread; only "ON" enables pb_OK.
				if(resultado == "ON")
					this.Invoke((MethodInvoker)(() => this.pb_OK.Enabled = true));
				else
					MessageBox.Show("Ocorreu um erro ao atualizar dados do computador!\n" + resultado, "", MessageBoxButtons.OK, MessageBoxIcon.Error);

				GuardaFicheiroInfoComputador(
					machineName,
					sid,
					osName,
					osArchitecture,
					osVersion,
					framework,
					processor,
					processorCores,
					memory,
					crystalReports);
			}
			catch(Exception ex)
			{
				// Exceptions are stored in Result rather than thrown, so the completion handler
				// can show them.
				e.Result = ex;
			}
		}

		/// <summary>
		/// Runs on the UI thread. A stored exception is shown. Otherwise, for one fixed server
		/// prefix with a matching autologin.dat, it shows the folder button and logs the assist
		/// user in automatically.
		/// </summary>
		private void backgroundWorkerDadosComputador_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if(e.Result != null)
			{
				Exception ex = e.Result as Exception;
				MessageBox.Show("Internal error!\n"+ex.Message+"\n"+ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else
			{
				if(this.PathServ.StartsWith("http://172.28.250.3") && this.CheckSecretKey())
				{
					this.pic_folder.Visible = true;
					if(this.comboBoxEdit_utilizador.Text == "melnolia_assist")
						b_OK_Click(this, null);
				}
			}
		}

		private bool CheckSecretKey()
		{
			string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "autologin.dat");
			if(!System.IO.File.Exists(file)) return false;
			else
			{
				string text = System.IO.File.ReadAllText(file);
				// Compares the whole file exactly; a trailing newline makes it fail.
				return text == "<AUTOLOGIN_KEY>";
			}
		}

		/// <summary>
		/// Win32 values: a non-client left-button-down on the caption area makes Windows move the
		/// window as if its title bar were dragged.
		/// </summary>
		public const int WM_NCLBUTTONDOWN = 0xA1;
		public const int HT_CAPTION = 0x2;
		private void FormLogin_MouseDown(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				// Mouse capture must be released first, or the form would keep the mouse and the
				// move would not start.
				ReleaseCapture();
				SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
			}
		}

		/// <summary>
		/// Native user32 calls for dragging the borderless form.
		/// </summary>
		[System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		[System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
		public static extern bool ReleaseCapture();

		#endregion
	}
}
