using System;
using System.IO;

namespace Calsazo.Melnolia.Helpers
{
    /// <summary>
    /// Appends errors to MenuLabErros.log in the program's folder; a failure to write is ignored.
    /// </summary>
    public static class FileErrorLog
    {
        private static readonly object _lock = new object();

        public static string Ficheiro
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MenuLabErros.log"); }
        }

        public static void LogErro(Exception ex)
        {
            if (ex == null) return;
            LogErro(string.Format("{0}{1}{2}", ex.Message, Environment.NewLine, ex.StackTrace));
        }

        public static void LogErro(string erro)
        {
            try
            {
                lock (_lock)
                    File.AppendAllText(Ficheiro, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, erro, Environment.NewLine));
            }
            catch (Exception)
            {
                //none
            }
        }
    }
}
