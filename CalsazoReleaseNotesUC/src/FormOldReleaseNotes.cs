using System.Windows.Forms;

namespace CalsazoReleaseNotesUC
{
    /// <summary>
    /// Shows the older release notes control it is given. The control is taken out again when the
    /// dialog closes, so it is not disposed with the dialog and can be shown once more.
    /// </summary>
    public class FormOldReleaseNotes : Form
    {
        private readonly UserControl _ucReleaseNotesOld;

        public FormOldReleaseNotes(UserControl ucReleaseNotesOld)
        {
            InitializeComponent();

            _ucReleaseNotesOld = ucReleaseNotesOld;
            _ucReleaseNotesOld.Dock = DockStyle.Fill;
            Controls.Add(_ucReleaseNotesOld);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormOldReleaseNotes
            // 
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Name = "FormOldReleaseNotes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Release Notes Antigas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOldReleaseNotes_FormClosed);
            this.ResumeLayout(false);

        }
        #endregion

        private void FormOldReleaseNotes_FormClosed(object sender, FormClosedEventArgs e)
        {
            Controls.Remove(_ucReleaseNotesOld);
        }
    }
}
