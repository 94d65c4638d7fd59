namespace Calsazo.Melnolia.Components
{
    public static class MenuLabEnums
    {
        /// <summary>
        /// The login type the server sends (ObtemTipoLogin): 0, 1 or 2.
        /// </summary>
        public enum TipoDeLogin
        {
            Normal = 0,
            ActiveDirectory = 1,
            NormalComAutenticacaoNetCore = 2
        }
    }
}
