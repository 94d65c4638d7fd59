/*
 * Lists the attachment rows of a DataTable by the file part of each FileName, and opens the
 * selected one on Abrir or on a double click. The list index is also used as the row index, so
 * items must stay in table order. Each opening writes the FileData bytes into a fresh GUID-named
 * folder under the temp path, so an earlier copy is not overwritten, then hands the file to the
 * shell.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace CalsazoReleaseNotesUC
{
    /// <summary>
    /// Lists the attachments of a release note (the rows of ObtemReleaseNoteAttachs) and opens the
    /// one chosen: its FileData is written to a temporary file named FileName and opened with the
    /// system's program.
    /// </summary>
    public class FormReleaseNotesAttachments : Form
    {
        private readonly DataTable _dtAttachments;
        private ListBox lb_attachments;
        private Button b_abrir;

        public FormReleaseNotesAttachments(DataTable dtAttachments)
        {
            InitializeComponent();

            _dtAttachments = dtAttachments;
            // GetFileName drops stored folders, so "docs\a.pdf" is listed as "a.pdf".
            foreach (DataRow row in dtAttachments.Rows)
                this.lb_attachments.Items.Add(Path.GetFileName(row["FileName"].ToString()));
            this.lb_attachments.SelectedIndex = 0;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lb_attachments = new System.Windows.Forms.ListBox();
            this.b_abrir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_attachments
            // 
            this.lb_attachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_attachments.IntegralHeight = false;
            this.lb_attachments.Name = "lb_attachments";
            this.lb_attachments.TabIndex = 0;
            this.lb_attachments.DoubleClick += new System.EventHandler(this.b_abrir_Click);
            // 
            // b_abrir
            // 
            this.b_abrir.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.b_abrir.Name = "b_abrir";
            this.b_abrir.Size = new System.Drawing.Size(404, 30);
            this.b_abrir.TabIndex = 1;
            this.b_abrir.Text = "Abrir";
            this.b_abrir.Click += new System.EventHandler(this.b_abrir_Click);
            // 
            // FormReleaseNotesAttachments
            // 
            this.ClientSize = new System.Drawing.Size(404, 261);
            this.Controls.Add(this.lb_attachments);
            this.Controls.Add(this.b_abrir);
            this.Name = "FormReleaseNotesAttachments";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Anexos";
            this.ResumeLayout(false);

        }
        #endregion

        private void b_abrir_Click(object sender, EventArgs e)
        {
            try
            {
                string pasta = Path.Combine(Path.GetTempPath(), "ReleaseNotes", Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(pasta);

                string ficheiro = Path.Combine(pasta, (string)lb_attachments.SelectedItem);
                // FileData must hold a byte array; any other value, DBNull included, fails the
                // cast and ends in the catch.
                File.WriteAllBytes(ficheiro, (byte[])_dtAttachments.Rows[lb_attachments.SelectedIndex]["FileData"]);

                // Passing a file path opens it with the program tied to its extension.
                Process.Start(ficheiro);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao abrir o anexo!\n" + ex.Message, "Anexos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
