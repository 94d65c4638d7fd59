namespace Calsazo.Melnolia.Properties
{
    // The help site's address, kept apart from the generated Settings.Designer.cs. The value in
    // MenuLab.exe.config wins; without it the default, this machine's stand-in server, is used.
    partial class Settings
    {
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8080/Ajuda/")]
        public string UrlAjuda
        {
            get { return ((string)(this["UrlAjuda"])); }
        }
    }
}
