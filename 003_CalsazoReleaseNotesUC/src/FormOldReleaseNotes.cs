using System.Drawing;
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
            _ucReleaseNotesOld = ucReleaseNotesOld;

            Text = "Release Notes Antigas";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(1000, 700);
            ShowIcon = false;
            ShowInTaskbar = false;

            _ucReleaseNotesOld.Dock = DockStyle.Fill;
            Controls.Add(_ucReleaseNotesOld);

            FormClosed += (s, e) => Controls.Remove(_ucReleaseNotesOld);
        }
    }
}
