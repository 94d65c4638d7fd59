namespace Calsazo.Melnolia.Forms
{
    partial class FormSettingsDashboard
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region ==================================================== VARIÁVEIS  ====================================================
        private System.Windows.Forms.Label l_posicaoDashboard;
        private System.Windows.Forms.Panel panel_PesquisasDashboard;
        private System.Windows.Forms.RadioButton rB_direita;
        private System.Windows.Forms.RadioButton rB_inferior;
        private System.Windows.Forms.RadioButton rB_Minimizado;
        private System.Windows.Forms.RadioButton rB_Maximizado;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_PosicaoDashboard;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dg_settingsPesquisas;
        private string _utilizador = "";
        public System.Data.DataTable _dtUtPesquisasDashboardSettings = null;
        public System.Data.DataTable _dtUtilizadorDashboardSettings = null;
        private DevExpress.XtraEditors.SimpleButton sB_Gravar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_settingsPesquisas_utl_login;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_settingsPesquisas_uda_sp_nome;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dg_settingsPesquisas_udps_is_show;
        #endregion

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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.l_posicaoDashboard = new System.Windows.Forms.Label();
            this.panel_PesquisasDashboard = new System.Windows.Forms.Panel();
            this.rB_direita = new System.Windows.Forms.RadioButton();
            this.rB_inferior = new System.Windows.Forms.RadioButton();
            this.rB_Minimizado = new System.Windows.Forms.RadioButton();
            this.rB_Maximizado = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_PosicaoDashboard = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dg_settingsPesquisas = new System.Windows.Forms.DataGridView();
            this.dg_settingsPesquisas_utl_login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_settingsPesquisas_uda_sp_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_settingsPesquisas_udps_is_show = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sB_Gravar = new DevExpress.XtraEditors.SimpleButton();
            this.panel_PesquisasDashboard.SuspendLayout();
            this.panel_PosicaoDashboard.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_settingsPesquisas)).BeginInit();
            this.SuspendLayout();
            // 
            // l_posicaoDashboard
            // 
            this.l_posicaoDashboard.AutoSize = true;
            this.l_posicaoDashboard.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_posicaoDashboard.Location = new System.Drawing.Point(12, 8);
            this.l_posicaoDashboard.Name = "l_posicaoDashboard";
            this.l_posicaoDashboard.Size = new System.Drawing.Size(72, 18);
            this.l_posicaoDashboard.TabIndex = 1;
            this.l_posicaoDashboard.Text = "Posição: ";
            // 
            // panel_PesquisasDashboard
            // 
            this.panel_PesquisasDashboard.Controls.Add(this.sB_Gravar);
            this.panel_PesquisasDashboard.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PesquisasDashboard.Location = new System.Drawing.Point(0, 272);
            this.panel_PesquisasDashboard.Name = "panel_PesquisasDashboard";
            this.panel_PesquisasDashboard.Size = new System.Drawing.Size(482, 43);
            this.panel_PesquisasDashboard.TabIndex = 3;
            // 
            // rB_direita
            // 
            this.rB_direita.AutoSize = true;
            this.rB_direita.Location = new System.Drawing.Point(261, 8);
            this.rB_direita.Name = "rB_direita";
            this.rB_direita.Size = new System.Drawing.Size(70, 21);
            this.rB_direita.TabIndex = 4;
            this.rB_direita.TabStop = true;
            this.rB_direita.Text = "Direita";
            this.rB_direita.UseVisualStyleBackColor = true;
            // 
            // rB_inferior
            // 
            this.rB_inferior.AutoSize = true;
            this.rB_inferior.Location = new System.Drawing.Point(337, 8);
            this.rB_inferior.Name = "rB_inferior";
            this.rB_inferior.Size = new System.Drawing.Size(73, 21);
            this.rB_inferior.TabIndex = 5;
            this.rB_inferior.TabStop = true;
            this.rB_inferior.Text = "Inferior";
            this.rB_inferior.UseVisualStyleBackColor = true;
            // 
            // rB_Minimizado
            // 
            this.rB_Minimizado.AutoSize = true;
            this.rB_Minimizado.Location = new System.Drawing.Point(371, 6);
            this.rB_Minimizado.Name = "rB_Minimizado";
            this.rB_Minimizado.Size = new System.Drawing.Size(99, 21);
            this.rB_Minimizado.TabIndex = 8;
            this.rB_Minimizado.TabStop = true;
            this.rB_Minimizado.Text = "Minimizado";
            this.rB_Minimizado.UseVisualStyleBackColor = true;
            // 
            // rB_Maximizado
            // 
            this.rB_Maximizado.AutoSize = true;
            this.rB_Maximizado.Location = new System.Drawing.Point(261, 6);
            this.rB_Maximizado.Name = "rB_Maximizado";
            this.rB_Maximizado.Size = new System.Drawing.Size(102, 21);
            this.rB_Maximizado.TabIndex = 7;
            this.rB_Maximizado.TabStop = true;
            this.rB_Maximizado.Text = "Maximizado";
            this.rB_Maximizado.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 18);
            this.label1.TabIndex = 6;
            this.label1.Text = "Estado inicial: ";
            // 
            // panel_PosicaoDashboard
            // 
            this.panel_PosicaoDashboard.Controls.Add(this.l_posicaoDashboard);
            this.panel_PosicaoDashboard.Controls.Add(this.rB_direita);
            this.panel_PosicaoDashboard.Controls.Add(this.rB_inferior);
            this.panel_PosicaoDashboard.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PosicaoDashboard.Location = new System.Drawing.Point(0, 200);
            this.panel_PosicaoDashboard.Name = "panel_PosicaoDashboard";
            this.panel_PosicaoDashboard.Size = new System.Drawing.Size(482, 36);
            this.panel_PosicaoDashboard.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rB_Minimizado);
            this.panel1.Controls.Add(this.rB_Maximizado);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 236);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 36);
            this.panel1.TabIndex = 10;
            // 
            // dg_settingsPesquisas
            // 
            this.dg_settingsPesquisas.AllowUserToAddRows = false;
            this.dg_settingsPesquisas.AllowUserToDeleteRows = false;
            this.dg_settingsPesquisas.AllowUserToResizeColumns = false;
            this.dg_settingsPesquisas.AllowUserToResizeRows = false;
            this.dg_settingsPesquisas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_settingsPesquisas.BackgroundColor = System.Drawing.Color.White;
            this.dg_settingsPesquisas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_settingsPesquisas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_settingsPesquisas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_settingsPesquisas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_settingsPesquisas_utl_login,
            this.dg_settingsPesquisas_uda_sp_nome,
            this.dg_settingsPesquisas_udps_is_show});
            this.dg_settingsPesquisas.Dock = System.Windows.Forms.DockStyle.Top;
            this.dg_settingsPesquisas.GridColor = System.Drawing.Color.White;
            this.dg_settingsPesquisas.Location = new System.Drawing.Point(0, 0);
            this.dg_settingsPesquisas.MultiSelect = false;
            this.dg_settingsPesquisas.Name = "dg_settingsPesquisas";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_settingsPesquisas.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_settingsPesquisas.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_settingsPesquisas.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_settingsPesquisas.RowTemplate.Height = 24;
            this.dg_settingsPesquisas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_settingsPesquisas.Size = new System.Drawing.Size(482, 200);
            this.dg_settingsPesquisas.TabIndex = 9;
            // 
            // dg_settingsPesquisas_utl_login
            // 
            this.dg_settingsPesquisas_utl_login.HeaderText = "Utilizador";
            this.dg_settingsPesquisas_utl_login.Name = "dg_settingsPesquisas_utl_login";
            this.dg_settingsPesquisas_utl_login.ReadOnly = true;
            this.dg_settingsPesquisas_utl_login.Visible = false;
            this.dg_settingsPesquisas_utl_login.Width = 90;
            // 
            // dg_settingsPesquisas_uda_sp_nome
            // 
            this.dg_settingsPesquisas_uda_sp_nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dg_settingsPesquisas_uda_sp_nome.HeaderText = "Dashboard";
            this.dg_settingsPesquisas_uda_sp_nome.MinimumWidth = 140;
            this.dg_settingsPesquisas_uda_sp_nome.Name = "dg_settingsPesquisas_uda_sp_nome";
            this.dg_settingsPesquisas_uda_sp_nome.ReadOnly = true;
            // 
            // dg_settingsPesquisas_udps_is_show
            // 
            this.dg_settingsPesquisas_udps_is_show.FalseValue = "0";
            this.dg_settingsPesquisas_udps_is_show.HeaderText = "Mostrar";
            this.dg_settingsPesquisas_udps_is_show.Name = "dg_settingsPesquisas_udps_is_show";
            this.dg_settingsPesquisas_udps_is_show.TrueValue = "1";
            this.dg_settingsPesquisas_udps_is_show.Width = 76;
            // 
            // sB_Gravar
            // 
            this.sB_Gravar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sB_Gravar.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.sB_Gravar.Appearance.Options.UseBackColor = true;
            this.sB_Gravar.Appearance.Options.UseForeColor = true;
            this.sB_Gravar.BackgroundImage = global::Calsazo.Melnolia.Properties.Resources.gravar;
            this.sB_Gravar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sB_Gravar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sB_Gravar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sB_Gravar.Dock = System.Windows.Forms.DockStyle.Right;
            this.sB_Gravar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sB_Gravar.Location = new System.Drawing.Point(437, 0);
            this.sB_Gravar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sB_Gravar.Name = "sB_Gravar";
            this.sB_Gravar.Size = new System.Drawing.Size(45, 43);
            this.sB_Gravar.TabIndex = 24;
            this.sB_Gravar.ToolTip = "Gravar";
            this.sB_Gravar.Click += new System.EventHandler(this.sB_Gravar_Click);
            // 
            // FormSettingsDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 315);
            this.Controls.Add(this.panel_PesquisasDashboard);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_PosicaoDashboard);
            this.Controls.Add(this.dg_settingsPesquisas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettingsDashboard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Definições da Dashboard";
            this.Load += new System.EventHandler(this.FormSettingsDashboard_Load);
            this.panel_PesquisasDashboard.ResumeLayout(false);
            this.panel_PosicaoDashboard.ResumeLayout(false);
            this.panel_PosicaoDashboard.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_settingsPesquisas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
