namespace Calsazo.Melnolia.Components
{
    /// <summary>
    /// Data shared by the whole program. OFF is set once the server has said the login expired.
    /// </summary>
    public static class DadosPartilhados
    {
        public static bool OFF { get; set; }
    }
}
