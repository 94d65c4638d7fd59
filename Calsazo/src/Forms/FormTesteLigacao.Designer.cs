namespace Calsazo.Forms
{
    partial class FormTesteLigacao
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label l_endereco_melnolia;
        private System.Windows.Forms.Button b_obtem_data_servidor;
        private System.Windows.Forms.Button b_ping;
        private System.Windows.Forms.Label l_data_hora_serv;
        private System.Windows.Forms.Button b_gravar_ligacao;
        private System.Windows.Forms.ComboBox cb_urls;
        private System.Windows.Forms.ToolTip toolTip;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.l_endereco_melnolia = new System.Windows.Forms.Label();
            this.b_obtem_data_servidor = new System.Windows.Forms.Button();
            this.b_ping = new System.Windows.Forms.Button();
            this.l_data_hora_serv = new System.Windows.Forms.Label();
            this.b_gravar_ligacao = new System.Windows.Forms.Button();
            this.cb_urls = new System.Windows.Forms.ComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // l_endereco_melnolia
            // 
            this.l_endereco_melnolia.AutoSize = true;
            this.l_endereco_melnolia.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_endereco_melnolia.Location = new System.Drawing.Point(8, 15);
            this.l_endereco_melnolia.Name = "l_endereco_melnolia";
            this.l_endereco_melnolia.Size = new System.Drawing.Size(61, 16);
            this.l_endereco_melnolia.TabIndex = 0;
            this.l_endereco_melnolia.Text = "Endereço";
            // 
            // b_obtem_data_servidor
            // 
            this.b_obtem_data_servidor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_obtem_data_servidor.Location = new System.Drawing.Point(72, 44);
            this.b_obtem_data_servidor.Name = "b_obtem_data_servidor";
            this.b_obtem_data_servidor.Size = new System.Drawing.Size(124, 31);
            this.b_obtem_data_servidor.TabIndex = 2;
            this.b_obtem_data_servidor.Text = "Teste Ligação";
            this.b_obtem_data_servidor.UseVisualStyleBackColor = true;
            this.b_obtem_data_servidor.Click += new System.EventHandler(this.b_obtem_data_servidor_Click);
            // 
            // b_ping
            // 
            this.b_ping.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ping.Location = new System.Drawing.Point(267, 44);
            this.b_ping.Name = "b_ping";
            this.b_ping.Size = new System.Drawing.Size(124, 31);
            this.b_ping.TabIndex = 3;
            this.b_ping.Text = "Ping";
            this.b_ping.UseVisualStyleBackColor = true;
            this.b_ping.Click += new System.EventHandler(this.b_ping_Click);
            // 
            // l_data_hora_serv
            // 
            this.l_data_hora_serv.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.l_data_hora_serv.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_data_hora_serv.Location = new System.Drawing.Point(41, 82);
            this.l_data_hora_serv.Name = "l_data_hora_serv";
            this.l_data_hora_serv.Size = new System.Drawing.Size(200, 24);
            this.l_data_hora_serv.TabIndex = 5;
            this.l_data_hora_serv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // b_gravar_ligacao
            // 
            this.b_gravar_ligacao.BackgroundImage = global::Calsazo.Melnolia.Properties.Resources.gravar;
            this.b_gravar_ligacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_gravar_ligacao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b_gravar_ligacao.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_gravar_ligacao.Location = new System.Drawing.Point(357, 7);
            this.b_gravar_ligacao.Name = "b_gravar_ligacao";
            this.b_gravar_ligacao.Size = new System.Drawing.Size(34, 34);
            this.b_gravar_ligacao.TabIndex = 6;
            this.toolTip.SetToolTip(this.b_gravar_ligacao, "Guardar endereço localmente");
            this.b_gravar_ligacao.UseVisualStyleBackColor = true;
            this.b_gravar_ligacao.Click += new System.EventHandler(this.b_gravar_ligacao_Click);
            // 
            // cb_urls
            // 
            this.cb_urls.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cb_urls.FormattingEnabled = true;
            this.cb_urls.Location = new System.Drawing.Point(73, 12);
            this.cb_urls.Name = "cb_urls";
            this.cb_urls.Size = new System.Drawing.Size(280, 24);
            this.cb_urls.TabIndex = 7;
            // 
            // FormTesteLigacao
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 115);
            this.Controls.Add(this.cb_urls);
            this.Controls.Add(this.b_gravar_ligacao);
            this.Controls.Add(this.l_data_hora_serv);
            this.Controls.Add(this.b_ping);
            this.Controls.Add(this.b_obtem_data_servidor);
            this.Controls.Add(this.l_endereco_melnolia);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTesteLigacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ligação ao MelnoliaLab";
            this.Load += new System.EventHandler(this.FormTesteLigacao_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
