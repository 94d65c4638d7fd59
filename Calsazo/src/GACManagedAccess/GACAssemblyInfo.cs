namespace Calsazo.GACManagedAccess
{
    /// <summary>
    /// The parts of an assembly's display name.
    /// </summary>
    public class GACAssemblyInfo
    {
        public string Nome { get; set; }
        public string Versao { get; set; }
        public string Cultura { get; set; }
        public string PublicKeyToken { get; set; }
    }
}
