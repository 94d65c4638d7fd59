using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CalsazoReleaseNotesUC
{
    /// <summary>
    /// Lists the attachments of a release note (the rows of ObtemReleaseNoteAttachs) and opens the
    /// one chosen: its bytes (the first byte[] column) are written to a temporary file under its
    /// name (FileName, or Nome/Name, or the first text column) and opened with the system's program.
    /// </summary>
    public class FormReleaseNotesAttachments : Form
    {
        private static readonly string[] _colunasNome = { "FileName", "Nome", "Name" };

        private readonly DataTable _dtAttachments;
        private readonly DataColumn _colNome;
        private readonly DataColumn _colDados;
        private readonly ListBox lb_attachments;
        private readonly Button b_abrir;

        public FormReleaseNotesAttachments(DataTable dtAttachments)
        {
            _dtAttachments = dtAttachments;
            _colNome = _colunasNome.Where(c => dtAttachments.Columns.Contains(c)).Select(c => dtAttachments.Columns[c]).FirstOrDefault()
                ?? dtAttachments.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == typeof(string));
            _colDados = dtAttachments.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == typeof(byte[]));

            Text = "Anexos";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(420, 300);
            ShowIcon = false;

            lb_attachments = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            b_abrir = new Button { Dock = DockStyle.Bottom, Text = "Abrir", Height = 30 };

            foreach (DataRow row in dtAttachments.Rows)
                lb_attachments.Items.Add(NomeFicheiro(row));
            if (lb_attachments.Items.Count > 0)
                lb_attachments.SelectedIndex = 0;

            lb_attachments.DoubleClick += (s, e) => AbreAnexo();
            b_abrir.Click += (s, e) => AbreAnexo();

            Controls.Add(lb_attachments);
            Controls.Add(b_abrir);
        }

        private string NomeFicheiro(DataRow row)
        {
            string nome = _colNome != null ? row[_colNome].ToString().Trim() : string.Empty;
            if (nome == string.Empty)
                nome = "Anexo" + (_dtAttachments.Rows.IndexOf(row) + 1);
            return Path.GetFileName(nome.Replace('\\', '/'));
        }

        private void AbreAnexo()
        {
            if (lb_attachments.SelectedIndex < 0) return;

            DataRow row = _dtAttachments.Rows[lb_attachments.SelectedIndex];

            try
            {
                if (_colDados == null || row.IsNull(_colDados))
                {
                    MessageBox.Show("O anexo não tem conteúdo.", "Anexos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string pasta = Path.Combine(Path.GetTempPath(), "ReleaseNotes", Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(pasta);

                string ficheiro = Path.Combine(pasta, (string)lb_attachments.SelectedItem);
                File.WriteAllBytes(ficheiro, (byte[])row[_colDados]);

                Process.Start(ficheiro);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao abrir o anexo!\n" + ex.Message, "Anexos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
