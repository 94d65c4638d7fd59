namespace Calsazo.Melnolia.Forms
{
    partial class InformacoesUC
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.l_ipExterno = new System.Windows.Forms.Label();
            this.lb_ipLocalV4 = new System.Windows.Forms.ListBox();
            this.l_ipLocalV4 = new System.Windows.Forms.Label();
            this.l_ipLocalV6 = new System.Windows.Forms.Label();
            this.lb_ipLocalV6 = new System.Windows.Forms.ListBox();
            this.tb_infoSystema = new System.Windows.Forms.TextBox();
            this.l_infoSistema = new System.Windows.Forms.Label();
            this.b_refresh = new System.Windows.Forms.Button();
            this.b_limpaFicheirosTemporariosIE = new System.Windows.Forms.Button();
            this.gb_assistencias = new System.Windows.Forms.GroupBox();
            this.b_assistenciaRemotaVista7 = new System.Windows.Forms.Button();
            this.b_assistenciaRemotaXP = new System.Windows.Forms.Button();
            this.b_assistenciaRemotaN = new System.Windows.Forms.Button();
            this.bgw_ipExterno = new System.ComponentModel.BackgroundWorker();
            this.bgw_ipLocal = new System.ComponentModel.BackgroundWorker();
            this.bgw_infoSistema = new System.ComponentModel.BackgroundWorker();
            this.b_assistenciaRemotaN2 = new System.Windows.Forms.Button();
            this.label_iconsBy = new System.Windows.Forms.Label();
            this.linkLabel_icons = new System.Windows.Forms.LinkLabel();
            this.gb_assistencias.SuspendLayout();
            this.SuspendLayout();
            // 
            // l_ipExterno
            // 
            this.l_ipExterno.AutoSize = true;
            this.l_ipExterno.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_ipExterno.Location = new System.Drawing.Point(26, 35);
            this.l_ipExterno.Name = "l_ipExterno";
            this.l_ipExterno.Size = new System.Drawing.Size(113, 22);
            this.l_ipExterno.TabIndex = 0;
            this.l_ipExterno.Text = "IP Externo:";
            // 
            // lb_ipLocalV4
            // 
            this.lb_ipLocalV4.FormattingEnabled = true;
            this.lb_ipLocalV4.ItemHeight = 16;
            this.lb_ipLocalV4.Location = new System.Drawing.Point(30, 130);
            this.lb_ipLocalV4.Name = "lb_ipLocalV4";
            this.lb_ipLocalV4.Size = new System.Drawing.Size(162, 244);
            this.lb_ipLocalV4.TabIndex = 1;
            // 
            // l_ipLocalV4
            // 
            this.l_ipLocalV4.AutoSize = true;
            this.l_ipLocalV4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_ipLocalV4.Location = new System.Drawing.Point(26, 105);
            this.l_ipLocalV4.Name = "l_ipLocalV4";
            this.l_ipLocalV4.Size = new System.Drawing.Size(113, 22);
            this.l_ipLocalV4.TabIndex = 2;
            this.l_ipLocalV4.Text = "IP Local V4";
            // 
            // l_ipLocalV6
            // 
            this.l_ipLocalV6.AutoSize = true;
            this.l_ipLocalV6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_ipLocalV6.Location = new System.Drawing.Point(238, 105);
            this.l_ipLocalV6.Name = "l_ipLocalV6";
            this.l_ipLocalV6.Size = new System.Drawing.Size(113, 22);
            this.l_ipLocalV6.TabIndex = 4;
            this.l_ipLocalV6.Text = "IP Local V6";
            // 
            // lb_ipLocalV6
            // 
            this.lb_ipLocalV6.FormattingEnabled = true;
            this.lb_ipLocalV6.ItemHeight = 16;
            this.lb_ipLocalV6.Location = new System.Drawing.Point(242, 130);
            this.lb_ipLocalV6.Name = "lb_ipLocalV6";
            this.lb_ipLocalV6.Size = new System.Drawing.Size(247, 244);
            this.lb_ipLocalV6.TabIndex = 3;
            // 
            // tb_infoSystema
            // 
            this.tb_infoSystema.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_infoSystema.Location = new System.Drawing.Point(524, 130);
            this.tb_infoSystema.Multiline = true;
            this.tb_infoSystema.Name = "tb_infoSystema";
            this.tb_infoSystema.Size = new System.Drawing.Size(385, 244);
            this.tb_infoSystema.TabIndex = 33;
            // 
            // l_infoSistema
            // 
            this.l_infoSistema.AutoSize = true;
            this.l_infoSistema.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_infoSistema.Location = new System.Drawing.Point(520, 105);
            this.l_infoSistema.Name = "l_infoSistema";
            this.l_infoSistema.Size = new System.Drawing.Size(84, 22);
            this.l_infoSistema.TabIndex = 34;
            this.l_infoSistema.Text = "Sistema";
            // 
            // b_refresh
            // 
            this.b_refresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.b_refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b_refresh.Location = new System.Drawing.Point(765, 35);
            this.b_refresh.Name = "b_refresh";
            this.b_refresh.Size = new System.Drawing.Size(144, 42);
            this.b_refresh.TabIndex = 35;
            this.b_refresh.Text = "Actualizar Info";
            this.b_refresh.Click += new System.EventHandler(this.b_refresh_Click);
            // 
            // b_limpaFicheirosTemporariosIE
            // 
            this.b_limpaFicheirosTemporariosIE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b_limpaFicheirosTemporariosIE.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_limpaFicheirosTemporariosIE.Location = new System.Drawing.Point(21, 73);
            this.b_limpaFicheirosTemporariosIE.Name = "b_limpaFicheirosTemporariosIE";
            this.b_limpaFicheirosTemporariosIE.Size = new System.Drawing.Size(125, 42);
            this.b_limpaFicheirosTemporariosIE.TabIndex = 36;
            this.b_limpaFicheirosTemporariosIE.Text = "Apaga Ficheiros Temporários IE";
            this.b_limpaFicheirosTemporariosIE.Click += new System.EventHandler(this.b_limpaFicheirosTemporariosIE_Click);
            // 
            // gb_assistencias
            // 
            this.gb_assistencias.Controls.Add(this.b_assistenciaRemotaVista7);
            this.gb_assistencias.Controls.Add(this.b_assistenciaRemotaXP);
            this.gb_assistencias.Controls.Add(this.b_limpaFicheirosTemporariosIE);
            this.gb_assistencias.Location = new System.Drawing.Point(30, 394);
            this.gb_assistencias.Name = "gb_assistencias";
            this.gb_assistencias.Size = new System.Drawing.Size(469, 133);
            this.gb_assistencias.TabIndex = 37;
            this.gb_assistencias.TabStop = false;
            this.gb_assistencias.Text = "Assistências";
            this.gb_assistencias.Visible = false;
            // 
            // b_assistenciaRemotaVista7
            // 
            this.b_assistenciaRemotaVista7.Location = new System.Drawing.Point(243, 31);
            this.b_assistenciaRemotaVista7.Name = "b_assistenciaRemotaVista7";
            this.b_assistenciaRemotaVista7.Size = new System.Drawing.Size(203, 23);
            this.b_assistenciaRemotaVista7.TabIndex = 1;
            this.b_assistenciaRemotaVista7.Text = "Assistencia Remota Vista/7";
            this.b_assistenciaRemotaVista7.UseVisualStyleBackColor = true;
            this.b_assistenciaRemotaVista7.Click += new System.EventHandler(this.b_assistenciaRemotaVista7_Click);
            // 
            // b_assistenciaRemotaXP
            // 
            this.b_assistenciaRemotaXP.Location = new System.Drawing.Point(21, 31);
            this.b_assistenciaRemotaXP.Name = "b_assistenciaRemotaXP";
            this.b_assistenciaRemotaXP.Size = new System.Drawing.Size(203, 23);
            this.b_assistenciaRemotaXP.TabIndex = 0;
            this.b_assistenciaRemotaXP.Text = "Assistencia Remota XP";
            this.b_assistenciaRemotaXP.UseVisualStyleBackColor = true;
            this.b_assistenciaRemotaXP.Click += new System.EventHandler(this.b_assistenciaRemotaXP_Click);
            // 
            // b_assistenciaRemotaN
            // 
            this.b_assistenciaRemotaN.Location = new System.Drawing.Point(522, 402);
            this.b_assistenciaRemotaN.Name = "b_assistenciaRemotaN";
            this.b_assistenciaRemotaN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.b_assistenciaRemotaN.Size = new System.Drawing.Size(175, 39);
            this.b_assistenciaRemotaN.TabIndex = 2;
            this.b_assistenciaRemotaN.Text = "Assistência CALSAZO";
            this.b_assistenciaRemotaN.UseVisualStyleBackColor = true;
            this.b_assistenciaRemotaN.Click += new System.EventHandler(this.b_assistenciaRemotaN_Click);
            // 
            // bgw_ipExterno
            // 
            this.bgw_ipExterno.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_ipExterno_DoWork);
            this.bgw_ipExterno.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_ipExterno_RunWorkerCompleted);
            // 
            // bgw_ipLocal
            // 
            this.bgw_ipLocal.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_ipLocal_DoWork);
            this.bgw_ipLocal.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_ipLocal_RunWorkerCompleted);
            // 
            // bgw_infoSistema
            // 
            this.bgw_infoSistema.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_infoSistema_DoWork);
            this.bgw_infoSistema.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_infoSistema_RunWorkerCompleted);
            // 
            // b_assistenciaRemotaN2
            // 
            this.b_assistenciaRemotaN2.Location = new System.Drawing.Point(732, 402);
            this.b_assistenciaRemotaN2.Name = "b_assistenciaRemotaN2";
            this.b_assistenciaRemotaN2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.b_assistenciaRemotaN2.Size = new System.Drawing.Size(175, 39);
            this.b_assistenciaRemotaN2.TabIndex = 38;
            this.b_assistenciaRemotaN2.Text = "Assistência TELTALIN";
            this.b_assistenciaRemotaN2.UseVisualStyleBackColor = true;
            this.b_assistenciaRemotaN2.Click += new System.EventHandler(this.b_assistenciaRemotaN_Click);
            // 
            // label_iconsBy
            // 
            this.label_iconsBy.AutoSize = true;
            this.label_iconsBy.Location = new System.Drawing.Point(523, 456);
            this.label_iconsBy.Name = "label_iconsBy";
            this.label_iconsBy.Size = new System.Drawing.Size(104, 16);
            this.label_iconsBy.TabIndex = 39;
            this.label_iconsBy.Text = "Icons by Icons8";
            // 
            // linkLabel_icons
            // 
            this.linkLabel_icons.AutoSize = true;
            this.linkLabel_icons.LinkColor = System.Drawing.Color.SteelBlue;
            this.linkLabel_icons.Location = new System.Drawing.Point(627, 456);
            this.linkLabel_icons.Name = "linkLabel_icons";
            this.linkLabel_icons.Size = new System.Drawing.Size(133, 16);
            this.linkLabel_icons.TabIndex = 40;
            this.linkLabel_icons.TabStop = true;
            this.linkLabel_icons.Text = "(https://icons8.com/)";
            this.linkLabel_icons.Click += new System.EventHandler(this.linkLabel_icons_Click);
            // 
            // InformacoesUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.linkLabel_icons);
            this.Controls.Add(this.label_iconsBy);
            this.Controls.Add(this.b_assistenciaRemotaN2);
            this.Controls.Add(this.b_assistenciaRemotaN);
            this.Controls.Add(this.gb_assistencias);
            this.Controls.Add(this.b_refresh);
            this.Controls.Add(this.tb_infoSystema);
            this.Controls.Add(this.l_infoSistema);
            this.Controls.Add(this.lb_ipLocalV6);
            this.Controls.Add(this.lb_ipLocalV4);
            this.Controls.Add(this.l_ipLocalV6);
            this.Controls.Add(this.l_ipLocalV4);
            this.Controls.Add(this.l_ipExterno);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InformacoesUC";
            this.Size = new System.Drawing.Size(994, 585);
            this.Load += new System.EventHandler(this.InformacoesUC_Load);
            this.gb_assistencias.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label l_ipExterno;
        private System.Windows.Forms.ListBox lb_ipLocalV4;
        private System.Windows.Forms.Label l_ipLocalV4;
        private System.Windows.Forms.Label l_ipLocalV6;
        private System.Windows.Forms.ListBox lb_ipLocalV6;
        private System.Windows.Forms.TextBox tb_infoSystema;
        private System.Windows.Forms.Label l_infoSistema;
        private System.Windows.Forms.Button b_refresh;
        private System.Windows.Forms.Button b_limpaFicheirosTemporariosIE;
        private System.Windows.Forms.GroupBox gb_assistencias;
        private System.Windows.Forms.Button b_assistenciaRemotaN;
        private System.Windows.Forms.Button b_assistenciaRemotaVista7;
        private System.Windows.Forms.Button b_assistenciaRemotaXP;
        private System.ComponentModel.BackgroundWorker bgw_ipExterno;
        private System.ComponentModel.BackgroundWorker bgw_ipLocal;
        private System.ComponentModel.BackgroundWorker bgw_infoSistema;
        private System.Windows.Forms.Button b_assistenciaRemotaN2;
        private System.Windows.Forms.Label label_iconsBy;
        private System.Windows.Forms.LinkLabel linkLabel_icons;
    }
}
