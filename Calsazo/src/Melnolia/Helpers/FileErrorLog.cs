using System;
using System.IO;

namespace Calsazo.Melnolia.Helpers
{
    /// <summary>
    /// Appends errors to MenuLabErros.log in the program's folder; a failure to write is ignored.
    /// </summary>
    public static class FileErrorLog
    {
        public static void LogErro(Exception ex)
        {
            LogErro(string.Format("{0}{1}{2}", ex.Message, Environment.NewLine, ex.StackTrace));
        }

        public static void LogErro(string erro)
        {
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MenuLabErros.log"), string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, erro, Environment.NewLine));
            }
            catch (Exception)
            {
                //none
            }
        }
    }
}
