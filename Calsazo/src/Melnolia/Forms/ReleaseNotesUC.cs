using Calsazo.Melnolia.Properties;

namespace Calsazo.Melnolia.Forms
{
    /// <summary>
    /// The older release notes of version Versao, as pages of the help site
    /// (Settings.UrlAjuda + "ReleaseNotes/" + Versao), shown from the release-notes tab.
    /// </summary>
    public class ReleaseNotesUC : AjudaUC
    {
        public int Versao { get; set; }

        public ReleaseNotesUC()
        {
            this.Name = "ReleaseNotesUC";
        }

        protected override string Endereco
        {
            get { return Settings.Default.UrlAjuda + "ReleaseNotes/" + Versao; }
        }

        /// <summary>
        /// Loads the pages of the given version; called once its properties are set.
        /// </summary>
        public void InicializaReleaseNotes()
        {
            Navega(Endereco);
        }
    }
}
